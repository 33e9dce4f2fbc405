using System.Windows.Forms;

namespace YONETICIv02
{
    public class taksitdagit : Form
    {
        public taksitdagit()
        {
            Text = "Taksit Dağıt";
        }
    }
}
