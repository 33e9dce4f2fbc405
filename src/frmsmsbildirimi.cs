/*
 * Lists the site's persons who have a non-empty first phone, each with a tick box, and the
 * select-all box sets every tick. btnGonder_Click joins the ticked numbers with commas and posts
 * them, with the message and the site name, as a form to the service under acilis.website. It then
 * shows the mesaj field of the JSON answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace YONETICIv02
{
    /// <summary>One text to the ticked residents that have a phone, through the vendor's SMS service; the answer is shown.</summary>
    public class frmsmsbildirimi : Form
    {
        /// <summary>
        /// A single HttpClient is shared by all sends.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private DataGridView dgKisiler;
        private TextBox txtMesaj;

        public frmsmsbildirimi()
        {
            InitializeComponent();
        }

        private async void btnGonder_Click(object sender, EventArgs e)
        {
            // Cell 1 holds the tick and cell 3 the phone; two ticked rows give their phones as
            // "x,y".
            string numaralar = string.Join(",", dgKisiler.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[1].Value)).Select(r => r.Cells[3].Value.ToString()));
            if (numaralar == "" || txtMesaj.Text.Trim() == "")
            {
                MessageBox.Show("Kişi seçip mesajı yazınız!");
                return;
            }
            try
            {
                var values = new Dictionary<string, string> { { "numaralar", numaralar }, { "mesaj", txtMesaj.Text }, { "site", anaform.siteadi } };
                HttpResponseMessage response = await client.PostAsync(acilis.website + "v2/yardim/smsbildirim.php", new FormUrlEncodedContent(values));
                dynamic p = JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync());
                MessageBox.Show((string)p.mesaj.ToString());
            }
            catch
            {
                // A network failure, an answer that is not JSON and a missing mesaj all end in
                // this same message.
                MessageBox.Show("Sunucu Hatası");
            }
        }

        private void InitializeComponent()
        {
            CheckBox chkTumu = Ortak.Ekle(this, new CheckBox { Text = "Tümünü Seç" }, "chkTumu", 10, 8, 120);
            this.dgKisiler = Ortak.Ekle(this, Ortak.Tablo("dgKisiler", "No", "Seç", "Kişi", "Telefon"), "dgKisiler", 10, 34, 560);
            this.dgKisiler.Height = 220;
            this.txtMesaj = Ortak.Ekle(this, new TextBox { Multiline = true, Height = 90 }, "txtMesaj", 10, 264, 450, "Mesaj :");
            Ortak.Ekle(this, new Button { Text = "Gönder", Height = 28 }, "btnGonder", 120, 364, 120).Click += new EventHandler(this.btnGonder_Click);
            chkTumu.CheckedChanged += (s, e) => { foreach (DataGridViewRow row in dgKisiler.Rows) row.Cells[1].Value = chkTumu.Checked; };
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmsmsbildirimi";
            this.Text = "SMS Bildirimi";
            this.Load += (s, e) =>
            {
                foreach (object[] satir in Ortak.Oku("SELECT no, adi || ' ' || soyadi, telefon1 FROM kisiadi WHERE siteid=@p0 AND coalesce(telefon1, '') <> '' ORDER BY 2", anaform.siteid))
                    dgKisiler.Rows.Add(satir[0], false, satir[1], satir[2]);
            };
        }
    }
}
