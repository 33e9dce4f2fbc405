/*
 * Builds three labels in code and fills them on Load with the program name, the version from
 * acilis, and the licence end date and site name kept in anaform.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>The program's name and version, and the active site's licence end date.</summary>
    public class frmHakkinda : Form
    {
        private Label lblProgram;
        private Label lblSurum;
        private Label lblLisans;

        public frmHakkinda()
        {
            InitializeComponent();
        }

        private void frmHakkinda_Load(object sender, EventArgs e)
        {
            lblProgram.Text = "Yönetici Programı";
            lblSurum.Text = "Sürüm : " + acilis.versiyon;
            // anaform.tar formats the stored end date before it is shown, and the active site's
            // name follows it in brackets.
            lblLisans.Text = "Lisans Bitiş Tarihi : " + anaform.tar(anaform.bitistarih) + " (" + anaform.siteadi + ")";
        }

        private void InitializeComponent()
        {
            this.lblProgram = new Label { Name = "lblProgram", Location = new System.Drawing.Point(15, 15), AutoSize = true, Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold) };
            this.lblSurum = new Label { Name = "lblSurum", Location = new System.Drawing.Point(15, 50), AutoSize = true };
            this.lblLisans = new Label { Name = "lblLisans", Location = new System.Drawing.Point(15, 75), AutoSize = true };
            this.Controls.AddRange(new Control[] { lblProgram, lblSurum, lblLisans });
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Name = "frmHakkinda";
            this.Text = "Hakkında";
            this.Load += new EventHandler(this.frmHakkinda_Load);
        }
    }
}
