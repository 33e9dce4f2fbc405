using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmAjanda : Form
    {
        public frmAjanda()
        {
            Text = "Ajanda";
        }
    }
}
