using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmKasaRaporlari : Form
    {
        public frmKasaRaporlari()
        {
            Text = "Kasa Raporu";
        }
    }
}
