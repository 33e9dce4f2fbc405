using System.Windows.Forms;

namespace YONETICIv02
{
    public class sayacdagit : Form
    {
        public sayacdagit()
        {
            Text = "Sayaçlı Tüketim Dağıt";
        }
    }
}
