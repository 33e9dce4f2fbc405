using System.Windows.Forms;

namespace YONETICIv02
{
    public class aidatdagit : Form
    {
        public aidatdagit()
        {
            Text = "Aidat Dağıt";
        }
    }
}
