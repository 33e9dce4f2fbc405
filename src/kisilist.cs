using System.Windows.Forms;

namespace YONETICIv02
{
    public class kisilist : Form
    {
        public void kisiyukle()
        {
        }

        public kisilist()
        {
            Text = "Kişi Bilgisi";
        }
    }
}
