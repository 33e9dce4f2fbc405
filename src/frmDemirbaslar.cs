using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmDemirbaslar : Form
    {
        public frmDemirbaslar()
        {
            Text = "Yönetim Ofisi Demirbaş";
        }
    }
}
