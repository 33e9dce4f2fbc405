using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmPersonelBilgileri : Form
    {
        public frmPersonelBilgileri()
        {
            Text = "Personeller";
        }
    }
}
