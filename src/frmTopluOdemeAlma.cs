using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmTopluOdemeAlma : Form
    {
        public frmTopluOdemeAlma()
        {
            Text = "Toplu Ödeme Alma";
        }
    }
}
