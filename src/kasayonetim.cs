using System.Windows.Forms;

namespace YONETICIv02
{
    public class kasayonetim : Form
    {
        public static string secilikasa = "";

        public void kasayukle()
        {
        }

        public kasayonetim()
        {
            Text = "Kasalar";
        }
    }
}
