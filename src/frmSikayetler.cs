using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmSikayetler : Form
    {
        public frmSikayetler()
        {
            Text = "Şikayetler";
        }
    }
}
