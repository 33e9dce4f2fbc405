using System.Windows.Forms;

namespace YONETICIv02
{
    public class meskenlist : Form
    {
        public void meskenyukle()
        {
        }

        public meskenlist()
        {
            Text = "Site Bilgisi";
        }
    }
}
