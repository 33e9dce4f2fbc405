using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmsmsbildirimi : Form
    {
        public frmsmsbildirimi()
        {
            Text = "SMS Bildirimi";
        }
    }
}
