/*
 * Lists the site's persons who have an e-mail address and sends the same subject and body to each
 * ticked one. Tümünü Seç ticks or unticks every row.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// One e-mail to each ticked resident that has an address. The SMTP settings come from the
    /// program's settings: with no server named, the mails are written to the pickup folder.
    /// </summary>
    public class frmEpostaGonderim : Form
    {
        /// <summary>
        /// A missing setting becomes "", which selects pickup folder delivery.
        /// </summary>
        public static string smtpsunucu = ConfigurationManager.AppSettings["smtpsunucu"] ?? "";
        /// <summary>
        /// Used only in pickup mode. CreateDirectory makes the folder if missing and returns it
        /// either way.
        /// </summary>
        public static string epostaklasoru = ConfigurationManager.AppSettings["epostaklasoru"];
        public static string gonderen = ConfigurationManager.AppSettings["epostagonderen"];

        private DataGridView dgKisiler;
        private TextBox txtKonu;
        private TextBox txtMesaj;

        public frmEpostaGonderim()
        {
            InitializeComponent();
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            int adet = 0;
            // The client is disposed once the loop ends.
            using (SmtpClient smtp = smtpsunucu == "" ? new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = Directory.CreateDirectory(epostaklasoru).FullName } : new SmtpClient(smtpsunucu))
            {
                foreach (DataGridViewRow row in dgKisiler.Rows)
                {
                    // Cells[1] is Seç and Cells[3] the address.
                    if (!Convert.ToBoolean(row.Cells[1].Value)) continue;
                    // A failing send throws out of the loop, so the count is not shown.
                    smtp.Send(new MailMessage(gonderen, row.Cells[3].Value.ToString(), txtKonu.Text, txtMesaj.Text));
                    adet++;
                }
            }
            MessageBox.Show(adet + " kişiye e-posta gönderildi.");
        }

        private void InitializeComponent()
        {
            CheckBox chkTumu = Ortak.Ekle(this, new CheckBox { Text = "Tümünü Seç" }, "chkTumu", 10, 8, 120);
            this.dgKisiler = Ortak.Ekle(this, Ortak.Tablo("dgKisiler", "No", "Seç", "Kişi", "E-Posta"), "dgKisiler", 10, 34, 560);
            this.dgKisiler.Height = 220;
            this.txtKonu = Ortak.Ekle(this, new TextBox(), "txtKonu", 10, 264, 450, "Konu :");
            this.txtMesaj = Ortak.Ekle(this, new TextBox { Multiline = true, Height = 90 }, "txtMesaj", 10, 292, 450, "Mesaj :");
            Ortak.Ekle(this, new Button { Text = "Gönder", Height = 28 }, "btnGonder", 120, 392, 120).Click += new EventHandler(this.btnGonder_Click);
            chkTumu.CheckedChanged += (s, e) => { foreach (DataGridViewRow row in dgKisiler.Rows) row.Cells[1].Value = chkTumu.Checked; };
            this.ClientSize = new System.Drawing.Size(580, 430);
            this.Name = "frmEpostaGonderim";
            this.Text = "E-Posta Gönderimi";
            this.Load += (s, e) =>
            {
                foreach (object[] satir in Ortak.Oku("SELECT no, adi || ' ' || soyadi, eposta FROM kisiadi WHERE siteid=@p0 AND coalesce(eposta, '') <> '' ORDER BY 2", anaform.siteid))
                    dgKisiler.Rows.Add(satir[0], false, satir[1], satir[2]);
            };
        }
    }
}
