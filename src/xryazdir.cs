/*
 * Opens a centred 800×600 window filled by a single DevExpress DocumentViewer. The viewer field is
 * public, so other code can give it a document to show.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;

namespace YONETICIv02
{
    /// <summary>The print preview that every report opens in.</summary>
    public class xryazdir : Form
    {
        public DocumentViewer documentViewer1;

        public xryazdir()
        {
            documentViewer1 = new DocumentViewer { Name = "documentViewer1", Dock = DockStyle.Fill };
            Controls.Add(documentViewer1);
            Name = "xryazdir";
            Text = "Yazdırma Önizleme";
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
