/*
 * Lists the files in the Yedekler folder under anaform.anadizin, sorted by name in descending
 * order, and reloads that list after each backup. Backing up goes through
 * acilis.otomatikyedekkontrol(true). Restoring asks for confirmation with No as the default,
 * copies the chosen file over acilis.flag in the program folder, and then asks the open acilis
 * form, if there is one, to reload the site.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// Lists the backups in Yedekler, takes today's backup now, and restores a chosen one over the
    /// live database.
    /// </summary>
    public class frmyedekleme : Form
    {
        private ListBox lstYedekler;
        private Button btnYedekAl;
        private Button btnGeriYukle;

        public frmyedekleme()
        {
            InitializeComponent();
        }

        private void yedekyukle()
        {
            lstYedekler.Items.Clear();
            // The folder path is built by plain concatenation, so anadizin has to end with a
            // separator.
            string dizin = anaform.anadizin + "Yedekler";
            // A missing folder leaves the list empty; otherwise the names are sorted in descending
            // text order.
            if (Directory.Exists(dizin))
                lstYedekler.Items.AddRange(Directory.GetFiles(dizin).Select(Path.GetFileName).OrderByDescending(f => f).ToArray());
        }

        private void btnYedekAl_Click(object sender, EventArgs e)
        {
            // true is passed to otomatikyedekkontrol, and the list is reloaded afterwards so the
            // new file appears.
            acilis.otomatikyedekkontrol(true);
            yedekyukle();
            MessageBox.Show("Yedek alındı.");
        }

        private void btnGeriYukle_Click(object sender, EventArgs e)
        {
            if (lstYedekler.SelectedItem == null)
            {
                MessageBox.Show("Geri yüklenecek yedeği seçiniz!");
                return;
            }
            if (MessageBox.Show(lstYedekler.SelectedItem + " yedeği geri yüklensin mi? Şimdiki veriler bu yedekle değiştirilecek.", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // Overwrite is on, so the copy replaces the current acilis.flag.
            File.Copy(Path.Combine(anaform.anadizin + "Yedekler", lstYedekler.SelectedItem.ToString()), anaform.anadizin + "acilis.flag", true);
            // The acilis form is looked up by name; if it is not open, the file is still replaced
            // but nothing is reloaded.
            acilis giris = Application.OpenForms["acilis"] as acilis;
            if (giris != null) giris.siteyukle();
            MessageBox.Show("Yedek geri yüklendi.");
        }

        private void InitializeComponent()
        {
            this.lstYedekler = new ListBox { Name = "lstYedekler", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(260, 200) };
            this.btnYedekAl = new Button { Name = "btnYedekAl", Text = "Şimdi Yedekle", Location = new System.Drawing.Point(12, 220), Size = new System.Drawing.Size(125, 30) };
            this.btnGeriYukle = new Button { Name = "btnGeriYukle", Text = "Geri Yükle", Location = new System.Drawing.Point(147, 220), Size = new System.Drawing.Size(125, 30) };
            this.btnYedekAl.Click += new EventHandler(this.btnYedekAl_Click);
            this.btnGeriYukle.Click += new EventHandler(this.btnGeriYukle_Click);
            this.Controls.AddRange(new Control[] { lstYedekler, btnYedekAl, btnGeriYukle });
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmyedekleme";
            this.Text = "Yedekleme";
            this.Load += (s, e) => yedekyukle();
        }
    }
}
