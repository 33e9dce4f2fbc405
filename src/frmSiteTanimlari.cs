using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmSiteTanimlari : Form
    {
        public frmSiteTanimlari()
        {
            Text = "Site Tanımları";
        }
    }
}
