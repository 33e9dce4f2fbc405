/*
 * On load, shows the licence number and end date that the site table holds for the site typed on
 * the open "acilis" form. Lisansı Yenile posts that number to the licence service and shows the
 * mesaj member of the JSON answer.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace YONETICIv02
{
    /// <summary>
    /// Shows the licence of the site chosen on the login screen and asks the vendor's licence
    /// service to renew it; the answer of the service is shown as it comes.
    /// </summary>
    public class Lisanslama : Form
    {
        /// <summary>
        /// One client is shared by every instance of the form.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private Label lblSite;
        private Label lblLisansNo;
        private Label lblBitis;
        private Button btnYenile;
        private Button btnKapat;

        public Lisanslama()
        {
            InitializeComponent();
        }

        private void Lisanslama_Load(object sender, EventArgs e)
        {
            // If no form named "acilis" is open, giris is null and the next line throws.
            acilis giris = (acilis)Application.OpenForms["acilis"];
            lblSite.Text = "Site : " + giris.txtSiteSecim.Text;
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT lisansno, gelisternalist FROM site WHERE siteadi=@siteadi", anaform.con);
            cmd.Parameters.AddWithValue("@siteadi", giris.txtSiteSecim.Text);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                // Only the first matching row is used; with no match the number and date labels
                // stay empty.
                if (dr.Read())
                {
                    lblLisansNo.Text = "Lisans No : " + dr[0].ToString();
                    lblBitis.Text = "Bitiş Tarihi : " + anaform.tar(dr[1].ToString());
                }
            }
            anaform.con.Close();
        }

        private async void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The number is recovered by stripping the prefix that Lisanslama_Load added.
                var values = new Dictionary<string, string> { { "lisansno", lblLisansNo.Text.Replace("Lisans No : ", "") } };
                HttpResponseMessage response = await client.PostAsync(acilis.website + "v2/yardim/lisans.php", new FormUrlEncodedContent(values));
                dynamic p = JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync());
                MessageBox.Show((string)p.mesaj.ToString());
            }
            catch
            {
                // Any failure, from the network or a bad or missing JSON answer, ends in this one
                // message.
                MessageBox.Show("Sunucu Hatası");
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblSite = new Label { Name = "lblSite", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            this.lblLisansNo = new Label { Name = "lblLisansNo", Location = new System.Drawing.Point(12, 40), AutoSize = true };
            this.lblBitis = new Label { Name = "lblBitis", Location = new System.Drawing.Point(12, 65), AutoSize = true };
            this.btnYenile = new Button { Name = "btnYenile", Text = "Lisansı Yenile", Location = new System.Drawing.Point(12, 95), Size = new System.Drawing.Size(130, 30) };
            this.btnKapat = new Button { Name = "btnKapat", Text = "Kapat", Location = new System.Drawing.Point(150, 95), Size = new System.Drawing.Size(110, 30) };
            this.btnYenile.Click += new EventHandler(this.btnYenile_Click);
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.Controls.AddRange(new Control[] { lblSite, lblLisansNo, lblBitis, btnYenile, btnKapat });
            this.ClientSize = new System.Drawing.Size(280, 140);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Lisanslama";
            this.Text = "Lisanslama";
            this.Load += new EventHandler(this.Lisanslama_Load);
        }
    }
}
