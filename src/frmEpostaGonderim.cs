using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmEpostaGonderim : Form
    {
        public frmEpostaGonderim()
        {
            Text = "E-Posta Gönderimi";
        }
    }
}
