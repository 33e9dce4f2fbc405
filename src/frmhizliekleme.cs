using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmhizliekleme : Form
    {
        public frmhizliekleme()
        {
            Text = "Hızlı Kurulum";
        }
    }
}
