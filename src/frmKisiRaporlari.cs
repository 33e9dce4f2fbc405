using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmKisiRaporlari : Form
    {
        public frmKisiRaporlari()
        {
            Text = "Kişi Raporu";
        }
    }
}
