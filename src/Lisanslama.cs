using System.Windows.Forms;

namespace YONETICIv02
{
    public class Lisanslama : Form
    {
        public Lisanslama()
        {
            Text = "Lisanslama";
        }
    }
}
