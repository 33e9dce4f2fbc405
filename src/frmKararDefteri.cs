using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmKararDefteri : Form
    {
        public frmKararDefteri()
        {
            Text = "Kararlar Defteri";
        }
    }
}
