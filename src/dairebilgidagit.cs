using System.Windows.Forms;

namespace YONETICIv02
{
    public class dairebilgidagit : Form
    {
        public dairebilgidagit()
        {
            Text = "Hesaplama Listesi";
        }
    }
}
