using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmHakkinda : Form
    {
        public frmHakkinda()
        {
            Text = "Hakkında";
        }
    }
}
