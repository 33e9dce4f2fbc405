using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmFormlar : Form
    {
        public frmFormlar()
        {
            Text = "Formlar";
        }
    }
}
