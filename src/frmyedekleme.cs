using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmyedekleme : Form
    {
        public frmyedekleme()
        {
            Text = "Yedekleme";
        }
    }
}
