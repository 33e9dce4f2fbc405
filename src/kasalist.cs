using System.Windows.Forms;

namespace YONETICIv02
{
    public class kasalist : Form
    {
        public static string butondurum = "";
        public static string secilikasa = "";
        public static string secilikasadetay = "";

        public void ilgilikasayukle()
        {
        }

        public kasalist()
        {
            Text = "Kasa Hareketleri";
        }
    }
}
