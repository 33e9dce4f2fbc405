/*
 * Startup login form that prepares the local database and then lets the user pick a site and sign
 * in. On load it writes today's date into the Yedek table as a check that the database can be
 * reached, applies schema migrations keyed on the Versiyon table, fills the site list and rotates
 * daily backups. It then posts the license numbers to the configured website and compares the
 * returned version with the running assembly. The login handler reads the chosen Site row and
 * checks the stored hash, the password and the license dates before it opens anaform. Each method
 * opens and closes the shared static connection itself, so these methods rely on it being closed
 * when they start.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Net;
using System.Linq.Expressions;
using DevExpress.XtraEditors;

namespace YONETICIv02
{
    /// <summary>
    /// Shown first. It hides itself after a successful login instead of closing, so it can be shown
    /// again later.
    /// </summary>
    public class acilis : Form
    {
        /// <summary>
        /// This is the same connection object anaform uses, not a separate one. Every method here
        /// opens it and closes it again around its own work.
        /// </summary>
        public static SQLiteConnection con = anaform.con;

        /// <summary>
        /// Holds the column-1 values of every Site row joined with '|', built by siteyukle. For
        /// example, rows "A1" and "B2" give "A1|B2|", and the trailing pipe is trimmed before the
        /// value is posted.
        /// </summary>
        string lisansnolar = "";
        /// <summary>
        /// One client instance is shared by both the startup version check and the manual version
        /// check.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Base URL read from the app config. It prefixes the version-check POST and every browser
        /// link this form opens.
        /// </summary>
        public static string website = System.Configuration.ConfigurationManager.AppSettings["website"];
        /// <summary>
        /// Keeps only major.minor, so an assembly version of 2.204.x.x becomes "2.204". The
        /// server's surum field must equal this string exactly.
        /// </summary>
        public static string versiyon = typeof(acilis).Assembly.GetName().Version.ToString(2);

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label label1;
        private TextBox txtSifre;
        private Label label2;
        private GroupControl groupControl1;
        private SimpleButton BtnGiris;
        private Button btnYedekleme;
        private Button btnSiteEkle;
        private Button btnLisanslama;
        private Button btnKapat;
        private LinkLabel lblGuncelle;
        private LinkLabel lblYardim;
        public ComboBox txtSiteSecim;

        public acilis()
        {
            InitializeComponent();

            // Seeds acilis.flag from the db.db shipped next to the exe, and only when the file is
            // absent. That same file is what otomatikyedekkontrol copies into the backup folder.
            if (File.Exists(anaform.anadizin + "acilis.flag") == false)
            {
                File.Copy(anaform.exedizini + "db.db", anaform.anadizin + "acilis.flag", true);
            }
        }

        /// <summary>
        /// Rebuilds the site combo and lisansnolar together from the same reader pass, so item
        /// order and license order match. The first site is selected only when at least one row
        /// exists.
        /// </summary>
        public void siteyukle()
        {
            lisansnolar = "";

            txtSiteSecim.Items.Clear();
            con.Open();
            SQLiteCommand cmd3 = new SQLiteCommand("select * from Site", anaform.con);
            using (SQLiteDataReader ogren = cmd3.ExecuteReader())
            {
                while (ogren.Read())
                {
                    txtSiteSecim.Items.Add(ogren[0].ToString());
                   lisansnolar += ogren[1].ToString() + "|";
                }
            }
            con.Close();

            if (txtSiteSecim.Items.Count > 0)
                txtSiteSecim.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns the whole days of dt1 minus dt2, truncated toward zero, plus one. With dt1 33
        /// hours after dt2 it returns 2. With dt1 47 hours before dt2 the day count is -1, so it
        /// returns 0. It only goes negative once dt1 is at least 48 hours in the past.
        /// </summary>
        public static int GunFarkikBul(DateTime dt1, DateTime dt2)
        {
            TimeSpan farki;
            farki = new TimeSpan();
            farki = dt1 - dt2;
            return farki.Days + 1;
        }

        /// <summary>
        /// Runs forward-only migrations. Each block whose threshold is above the stored version
        /// runs in ascending order and ends by writing its own version number, so a later start
        /// skips it. A database at 2.186 passes through all five blocks in one call.
        /// </summary>
        public static void veritabaniguncelle()
        {
            con.Open();
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    double veritabaniversion = 0;
                    bool refresh = false;

                    // Any failure while reading or parsing Versiyon is treated as the table not
                    // existing. The table is then created at 2.186, so every later block runs.
                    try
                    {
                        SQLiteCommand cmdversiyon = new SQLiteCommand("select * from Versiyon", anaform.con);
                        using (SQLiteDataReader ogren = cmdversiyon.ExecuteReader())
                        {
                            ogren.Read();
                            // Uses the invariant culture so "2.187" parses with a dot even under
                            // locales that use a comma as the decimal separator.
                            veritabaniversion = double.Parse(ogren[0].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                    catch (Exception)
                    {
                        cmd.CommandText = "CREATE TABLE Versiyon (versionno text)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO Versiyon (versionno) VALUES ('2.186')";
                        cmd.ExecuteNonQuery();
                        veritabaniversion = 2.186;
                    }

                    if (veritabaniversion < 2.187)
                    {
                        cmd.CommandText = "CREATE TABLE Cari (id integer NOT NULL,firmaid integer,tur text,tarih date,konu text,para NUMERIC,aciklama text)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE Gelirgider (id integer NOT NULL,firmaid integer,tur text,tarih date,konu text,para NUMERIC,aciklama text)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE SiparisOdeme (tur integer,siparisid integer,odemetutari NUMERIC,odemetarihi date) ";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE Sozlesmeler (ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,katilimciid integer, miktar integer, gizliliktarihi date, gizlilikdirsiz integer, gizlilikdirsizmiktar integer, disiplintarihi date, cezamiktari integer, pasaporttarihi date, pasaportilcesi integer, pasaportalansiniri integer, pasaportucretlicezasi integer, pasaportucretlicezasimiktari integer, uyusturucu integer, ekstra1 date, ekstra2 date, ekstra3 date)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE Gorevlendirme (firmaid integer, yol integer, otogar integer, havaalani integer, acilisbaslik text, acilisicerik text, acilisresim blob, kapanisbaslik text, kapanisicerik text, kapanisresim blob, temizlikbaslik text, temizlikicerik text, temizlikresim blob, beslenmebaslik text, beslenmeicerik text, beslenmeresim blob, ozelistekbaslik text, ozelistekicerik text, ozelistekresim blob, tavuk text, etli text, vejeteryan text, donmusmeyve text, kartonlu text, beslenmekisisi text) ";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "CREATE TABLE Siparisgirdi_YM (id integer PRIMARY KEY AUTOINCREMENT NOT NULL,siparisid integer,miktar integer,fiyat NUMERIC,kur text,turid integer) ";
                        cmd.ExecuteNonQuery();

                        // Backfills Siparis.aciklama from lookup arrays. Column 1 is an index, and
                        // column 2 picks the list. For example, a row with "3" and "gider" gets
                        // anaform.tempgidertur[3]. The update command runs on the same connection
                        // while this reader is still open.
                        SQLiteCommand cmdsiparis = new SQLiteCommand("select * from Siparis", con);
                        using (SQLiteDataReader oku = cmdsiparis.ExecuteReader())
                        {
                            while (oku.Read())
                            {
                                int tur = short.Parse(oku[1].ToString());
                                string aciklama = (oku[2].ToString() == "gelir") ? anaform.tempgelirtur[tur] : anaform.tempgidertur[tur];

                                using (SQLiteCommand cmd2 = new SQLiteCommand(con))
                                {
                                    cmd2.CommandText = "UPDATE Siparis set aciklama=@aciklama where id=@id";
                                    cmd2.Parameters.AddWithValue("@id", oku[0]);
                                    cmd2.Parameters.AddWithValue("@aciklama", aciklama);
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                        }

                        cmd.CommandText = "UPDATE Versiyon set versionno='2.187'";
                        cmd.ExecuteNonQuery();
                        refresh = true;
                    }

                    // Dropping the table discards any rows it holds, including the table just
                    // created by the 2.187 block. The new definition makes firmaid an
                    // autoincrement key.
                    if (veritabaniversion < 2.188)
                    {
                        cmd.CommandText = "DROP TABLE Gorevlendirme";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE Gorevlendirme (firmaid integer PRIMARY KEY AUTOINCREMENT NOT NULL, yol integer, otogar integer, havaalani integer, acilisbaslik text, acilisicerik text, acilisresim blob, kapanisbaslik text, kapanisicerik text, kapanisresim blob, temizlikbaslik text, temizlikicerik text, temizlikresim blob, beslenmebaslik text, beslenmeicerik text, beslenmeresim blob, ozelistekbaslik text, ozelistekicerik text, ozelistekresim blob, tavuk text, etli text, vejeteryan text, donmusmeyve text, kartonlu text, beslenmekisisi text) ";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "UPDATE Versiyon set versionno='2.188'";
                        cmd.ExecuteNonQuery();
                        refresh = true;
                    }

                    if (veritabaniversion < 2.191)
                    {
                        cmd.CommandText = "CREATE TABLE Seferler (ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,surucuid integer,baslik text, tarih date, km text)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE SeferAktar (seferid integer,gidilenolan text,gidilenyer text,gidilenozellik text)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "CREATE TABLE Sunuci (ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,ad text,tarih date) ";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "UPDATE Versiyon set versionno='2.191'";
                        cmd.ExecuteNonQuery();
                        refresh = true;
                    }
                    // Renames old backups to nps_yyyy-MM-dd.flag so that plain string sorting
                    // orders them by date, which otomatikyedekkontrol relies on.
                    if (veritabaniversion < 2.201)
                    {
                        if (!Directory.Exists(anaform.anadizin + "Yedekler")) Directory.CreateDirectory(anaform.anadizin + "Yedekler");

                        //Yedekleri yeni versiyon ile uyumlu hale getiriyoruz..
                        string[] dosyalar = Directory.GetFiles(anaform.anadizin + "Yedekler");
                        foreach (var item in dosyalar)
                        {
                            FileInfo fi = new FileInfo(item);
                            // The name must contain at least two '_' and its third piece at least
                            // two '-'. Otherwise indexing throws, the migration aborts before
                            // writing 2.201, and it runs again on the next start.
                            string[] dt = fi.Name.Split('_');
                            dt = dt[2].Split('-');
                            // Only names whose date ends in a four-digit year are converted. For
                            // example, "a_b_05-03-2021" becomes "nps_2021-03-05.flag" and the old
                            // file is deleted.
                            if (dt[2].Length == 4)
                            {
                                File.Copy(item, anaform.anadizin + "Yedekler\\nps_" + dt[2] + "-" + dt[1] + "-" + dt[0] + ".flag", true);
                                File.Delete(item);
                            }
                        }

                        MessageBox.Show("Yönetici Programı yedek dosyalarına yapılandırma ayarları eklenmiştir. İsteğe bağlı olarak yapılandırma ayarlarını değiştirebilirsiniz.");
                        refresh = true;

                        cmd.CommandText = "UPDATE Versiyon set versionno='2.201'";
                        cmd.ExecuteNonQuery();
                    }

                    if (veritabaniversion < 2.204)
                    {
                        MessageBox.Show("Yönetici Programına doğum tarihlerini göremeyen firmacilar için Hatırlatıcılar kısmına doğum tarihlerinden önce bildirim gönderen bir özellik eklenmiştir. Bu özelliğin, çalışmasını istediğiniz günleri Ayarlar > Program Sekmesinden ayarlayabilirsiniz. Bu şekilde istediğiniz günlerde doğum tarihi hatırlatmalarını alabilirsiniz.");
                        // Creates the reminder-day table with a single default row of 1.
                        cmd.CommandText = "CREATE TABLE HatirlaticiDogum (gun integer)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO HatirlaticiDogum (gun) VALUES (1)";
                        cmd.ExecuteNonQuery();
                        refresh = true;
                        cmd.CommandText = "UPDATE Versiyon set versionno='2.204'";
                        cmd.ExecuteNonQuery();
                    }

                    // Shows one notice after all migrations instead of one per block.
                    if (refresh) MessageBox.Show("Yönetici Programı Yeni Bir Güncelleme İle Yenilendi.");
                }
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Keeps at most 50 backups and writes at most one per day, unless uzerineyaz forces
        /// today's file to be overwritten.
        /// </summary>
        public static void otomatikyedekkontrol(bool uzerineyaz = false)
        {
            //Maksimum yedek sayısı
            int maksyedekno = 50;

            string dizin = anaform.anadizin + "Yedekler";
            if (!Directory.Exists(dizin)) Directory.CreateDirectory(dizin);

            // The leading backslash is needed because dizin has no trailing separator.
            string fileName = "\\nps_" + DateTime.Now.ToString("yyyy-MM-dd");


            //En fazla x adet yedek alınabiliyor..
            int no = 1;
            string[] files = Directory.GetFiles(dizin);
            // Names use yyyy-MM-dd, so sorting and then reversing puts the newest file first.
            // Every file past the 50th in that order is deleted. With 52 files, the two oldest are
            // removed.
            Array.Sort(files);
            Array.Reverse(files);
            bool save = true;
            foreach (var item in files)
            {
                // Today's file is detected only inside the loop, so in an empty folder save stays
                // true and the first backup is written.
                if (File.Exists(dizin + fileName + ".flag")) save = false;

                if (no > maksyedekno)
                {
                    File.Delete(item);
                }
                no++;
            }

            if (uzerineyaz) save = true;

            if (save)
            {
                // Deletion runs before this copy, so the folder can hold 51 files right after a
                // new day's backup.
                File.Copy(anaform.anadizin + "acilis.flag", dizin + fileName + ".flag", true);
            }
        }

        /// <summary>
        /// Login handler, wired to the Giriş button and to Enter in the password box. It reads the
        /// Site row by the selected name, using column 5 as the id, 4 as the hash, 2 as the end
        /// date, 3 as the start date and 6 as the password.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            if (txtSiteSecim.Items.Count == 0)
            {
                MessageBox.Show("İlk önce site ekleyiniz!");
            }
            else
            {
                string uyari = "";
                con.Open();
                SQLiteCommand cmd3 = new SQLiteCommand("select * from Site where siteadi=@sitead", anaform.con);
                cmd3.Parameters.AddWithValue("@sitead", txtSiteSecim.Text);
                SQLiteDataReader ogren = cmd3.ExecuteReader();
                ogren.Read();
                // anaform.siteid is set before any check, so it changes even when the login is
                // then refused.
                anaform.siteid = int.Parse(ogren[5].ToString());

                // The stored hash must equal the MD5 of the id, the end date formatted dd-MM-yyyy
                // and a fixed suffix, computed by SiteEkle.CreateMD5.
                if (ogren[4].ToString() != SiteEkle.CreateMD5(ogren[5].ToString() + DateTime.Parse(ogren[2].ToString()).ToString("dd-MM-yyyy") + "LICENSE_SALT_PLACEHOLDER")) uyari = "Lisansınızda sahtecilik yapmaktasınız! Onaysız sahtecilik yaptığınız tespit edildiği zaman hukuki olarak soruşturulacaksınız! ";

                // Each later failing check overwrites uyari, so only the last failing one is
                // shown. The start-date message beats expiry, which beats password, which beats
                // hash.
                if (txtSifre.Text != ogren[6].ToString()) uyari = "Şifre hatalı!";
                int gunfarki = GunFarkikBul(DateTime.Parse(ogren[2].ToString()), DateTime.Now);
                // Given how GunFarkikBul counts, this fires only once the end date is at least 48
                // hours in the past.
                if (gunfarki < 0) uyari = "Lisansınızın süresi dolmuş!";
                // Refuses login while the clock reads earlier than the stored start date in column
                // 3.
                if (DateTime.Now < DateTime.Parse(ogren[3].ToString())) uyari = "Tarihleri Lütfen düzgün giriniz.";

                ogren.Close();
                con.Close();

                if (uyari == "")
                {
                    // Warns when 0 to 5 days remain, counted as GunFarkikBul counts them.
                    if (gunfarki < 6) MessageBox.Show("Lisansınızın süresi bitmesine " + gunfarki.ToString() + " gün kaldı. Yönetici Lisanslarsa destek@ornek.example adresine /web/ ile ilgili bir mail atabilir ve teknik destek alabilirsiniz.");
                    anaform ana = new anaform();
                    ana.Show();
                    // Sets anaform.kapatkontrol to true right after the main form is shown, then
                    // clears the password and hides this form rather than closing it.
                    anaform.kapatkontrol = true;
                    txtSifre.Text = "";
                    this.Hide();
                }
                else
                {
                    MessageBox.Show(uyari);
                }
            }
        }



        /// <summary>
        /// Closes this form.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// The order matters here. The Yedek update is a reachability probe: if it fails, the
        /// process exits with code 1. Migrations run before siteyukle, so the Site table is read
        /// after the schema is updated. The version check runs last, because it needs lisansnolar.
        /// </summary>
        private async void acilis_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    con.Open();
                    using (SQLiteCommand command = new SQLiteCommand(con))
                    {
                        command.CommandText = "UPDATE Yedek set tarih=@tarih";
                        command.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("dd-MM-yyyy"));
                        command.ExecuteNonQuery();
                    }
                }
                catch
                {
                    MessageBox.Show("Veritabanına ulaşamadı. Muhtemelen ablukalandı. Uygulamayı tekrar başlatıp deneyin.");
                    Environment.Exit(1);
                }
            }
            finally
            {
                con.Close();
            }

            // Each of these calls opens the shared connection again, so the probe above must close
            // it first.
            veritabaniguncelle();
            siteyukle();
            lblGuncelle.Text = versiyon + "                ";

            try
            {
                // On an empty list this assignment throws. The catch uses that to detect that no
                // site exists, highlights the Site Ekle button and writes the date again.
                txtSiteSecim.SelectedIndex = 0;
            }
            catch
            {
                btnSiteEkle.BackColor = Color.Yellow;

                con.Open();
                using (SQLiteCommand command = new SQLiteCommand(con))
                {
                    command.CommandText = "UPDATE Yedek set tarih=@tarih";
                    command.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("dd-MM-yyyy"));
                    command.ExecuteNonQuery();
                }
                con.Close();

                MessageBox.Show("İlk önce site ekleyiniz! (Yanlışlıkla tüm siteleri sildiyseniz tekrar programı kapatıp açın)");
            }

            // Called without overwrite, so a second launch on the same day keeps that day's first
            // backup.
            otomatikyedekkontrol();

            try
            {
                // Sets the process-wide protocol list before the POST to allow TLS 1.0 through
                // 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                var values = new Dictionary<string, string>
                {
                    { "lisansno", lisansnolar.Trim('|') }
                };
                var content = new FormUrlEncodedContent(values);

                // The handler returns to the message loop at this await, so the form stays usable
                // while the check runs.
                var response = await client.PostAsync(website + "/Master/TurkiyePlatformu/SiparisGoster", content);
                var responseString = await response.Content.ReadAsStringAsync();
                dynamic cevap = JsonConvert.DeserializeObject(responseString);
                // Any version string other than an exact match opens the download page in the
                // browser. Network or parse errors fall into the empty catch, so startup is never
                // blocked.
                if ((string)cevap.surum != acilis.versiyon)
                {
                    System.Windows.Forms.MessageBox.Show("Programın yeni bir sürümü bulundu. Bu sürüm sadece düzeltmeler içermektedir. İşlemlerinizi tamamlamadan Programı güncelleyin. Tarayıcınızda açılan sayfadan siz 5 dk içerisinde indiriniz.");
                    System.Diagnostics.Process.Start(acilis.website + "/branch/yonetici/indi/umfw-nkdg.html?q=DOWNLOAD_KEY_PLACEHOLDER&bShlSsd2z0t=DOWNLOAD_TOKEN_PLACEHOLDER");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the site-adding dialog modally.
        /// </summary>
        private void btnSiteEkle_Click(object sender, EventArgs e)
        {
            SiteEkle s = new SiteEkle();
            s.ShowDialog();
        }

        /// <summary>
        /// Opens the licensing dialog modally.
        /// </summary>
        private void btnLisanslama_Click(object sender, EventArgs e)
        {
            Lisanslama l = new Lisanslama();
            l.ShowDialog();
        }

        /// <summary>
        /// Enter in the password box runs the same login handler. The handler ignores its sender
        /// and args, so passing nulls is fine.
        /// </summary>
        private void txtSifre_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                BtnKapat_Click(null, null);
            }
        }

        /// <summary>
        /// Hovering swaps the version text for a download prompt. MouseLeave restores it with the
        /// same padding Load uses.
        /// </summary>
        private void lblGuncelle_MouseHover(object sender, EventArgs e)
        {
            lblGuncelle.Text = "    Yeni Sürüm İndir";
        }

        private void lblGuncelle_MouseLeave(object sender, EventArgs e)
        {
            lblGuncelle.Text = versiyon + "                ";
        }

        /// <summary>
        /// Manual version check. It sends the same request as the startup check but reports both
        /// outcomes, and unlike the startup check it shows a message when the request fails.
        /// </summary>
        private async void lblGuncelle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                var values = new Dictionary<string, string>
                {
                    { "lisansno", lisansnolar.Trim('|') }
                };
                var content = new FormUrlEncodedContent(values);

                var response = await client.PostAsync(website + "/Master/TurkiyePlatformu/SiparisGoster", content);
                var responseString = await response.Content.ReadAsStringAsync();
                dynamic cevap = JsonConvert.DeserializeObject(responseString);
                if ((string)cevap.surum == versiyon)
                {
                    System.Windows.Forms.MessageBox.Show("Programınız güncel. Yeni bir güncelleme çıktığında programınız her açıldığında tekrar sizden gelir.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Programın yeni bir sürümü bulundu. Bu sürüm sadece düzeltmeler içermektedir. İşlemlerinizi tamamlamadan Programı güncelleyin. Tarayıcınızda açılan sayfadan siz 5 dk içerisinde indiriniz.");
                    System.Diagnostics.Process.Start(acilis.website + "/branch/yonetici/indi/umfw-nkdg.html?q=DOWNLOAD_KEY_PLACEHOLDER&bShlSsd2z0t=DOWNLOAD_TOKEN_PLACEHOLDER");
                }
            }
            catch
            {
                MessageBox.Show("Herhangi bir sorundan dolayı site ile bağlantı kurulamadı.");
            }
        }

        /// <summary>
        /// Hovering swaps the label to a support prompt, and MouseLeave restores "Yardım".
        /// </summary>
        private void lblYardim_MouseHover(object sender, EventArgs e)
        {
            lblYardim.Text = "    Destek Al                  ";
        }

        private void lblYardim_MouseLeave(object sender, EventArgs e)
        {
            lblYardim.Text = "Yardım";
        }

        /// <summary>
        /// Opens the support page under the configured website in the default browser.
        /// </summary>
        private void lblYardim_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(website + "/branch/yonetici/destek/index.html");
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the backup dialog modally.
        /// </summary>
        private void btnYedekleme_Click(object sender, EventArgs e)
        {
            frmyedekleme f = new frmyedekleme();
            f.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Note the wiring: BtnGiris calls BtnKapat_Click (login), while btnKapat
        /// calls button5_Click (close).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acilis));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtSiteSecim = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnGiris = new DevExpress.XtraEditors.SimpleButton();
            this.lblGuncelle = new System.Windows.Forms.LinkLabel();
            this.btnYedekleme = new System.Windows.Forms.Button();
            this.btnSiteEkle = new System.Windows.Forms.Button();
            this.btnLisanslama = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.lblYardim = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(402, 112);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txtSiteSecim
            // 
            this.txtSiteSecim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSiteSecim.FormattingEnabled = true;
            this.txtSiteSecim.Location = new System.Drawing.Point(87, 39);
            this.txtSiteSecim.Name = "txtSiteSecim";
            this.txtSiteSecim.Size = new System.Drawing.Size(165, 21);
            this.txtSiteSecim.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Site Seçimi :";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(87, 68);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(165, 21);
            this.txtSifre.TabIndex = 2;
            this.txtSifre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSifre_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Şifre :";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupControl1.Controls.Add(this.BtnGiris);
            this.groupControl1.Controls.Add(this.txtSiteSecim);
            this.groupControl1.Controls.Add(this.txtSifre);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(3, 121);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(286, 140);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Kullanıcı Girişi";
            // 
            // BtnGiris
            // 
            this.BtnGiris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGiris.Location = new System.Drawing.Point(87, 95);
            this.BtnGiris.Name = "BtnGiris";
            this.BtnGiris.Size = new System.Drawing.Size(165, 32);
            this.BtnGiris.TabIndex = 0;
            this.BtnGiris.Text = "Giriş";
            this.BtnGiris.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // lblGuncelle
            // 
            this.lblGuncelle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGuncelle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGuncelle.Location = new System.Drawing.Point(3, 264);
            this.lblGuncelle.Name = "lblGuncelle";
            this.lblGuncelle.Size = new System.Drawing.Size(137, 23);
            this.lblGuncelle.TabIndex = 6;
            this.lblGuncelle.TabStop = true;
            this.lblGuncelle.Text = "Güncelle";
            this.lblGuncelle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGuncelle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGuncelle_LinkClicked);
            this.lblGuncelle.MouseLeave += new System.EventHandler(this.lblGuncelle_MouseLeave);
            this.lblGuncelle.MouseHover += new System.EventHandler(this.lblGuncelle_MouseHover);
            // 
            // btnYedekleme
            // 
            this.btnYedekleme.Location = new System.Drawing.Point(295, 165);
            this.btnYedekleme.Name = "btnYedekleme";
            this.btnYedekleme.Size = new System.Drawing.Size(110, 33);
            this.btnYedekleme.TabIndex = 3;
            this.btnYedekleme.Text = "Yedekleme";
            this.btnYedekleme.UseVisualStyleBackColor = true;
            this.btnYedekleme.Click += new System.EventHandler(this.btnYedekleme_Click);
            // 
            // btnSiteEkle
            // 
            this.btnSiteEkle.Location = new System.Drawing.Point(295, 121);
            this.btnSiteEkle.Name = "btnSiteEkle";
            this.btnSiteEkle.Size = new System.Drawing.Size(110, 33);
            this.btnSiteEkle.TabIndex = 2;
            this.btnSiteEkle.Text = "Site Ekle";
            this.btnSiteEkle.UseVisualStyleBackColor = true;
            this.btnSiteEkle.Click += new System.EventHandler(this.btnSiteEkle_Click);
            // 
            // btnLisanslama
            // 
            this.btnLisanslama.Location = new System.Drawing.Point(295, 210);
            this.btnLisanslama.Name = "btnLisanslama";
            this.btnLisanslama.Size = new System.Drawing.Size(110, 33);
            this.btnLisanslama.TabIndex = 4;
            this.btnLisanslama.Text = "Lisanslama";
            this.btnLisanslama.UseVisualStyleBackColor = true;
            this.btnLisanslama.Click += new System.EventHandler(this.btnLisanslama_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(295, 254);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(110, 33);
            this.btnKapat.TabIndex = 5;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.button5_Click);
            // 
            // lblYardim
            // 
            this.lblYardim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblYardim.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYardim.Location = new System.Drawing.Point(152, 264);
            this.lblYardim.Name = "lblYardim";
            this.lblYardim.Size = new System.Drawing.Size(137, 23);
            this.lblYardim.TabIndex = 7;
            this.lblYardim.TabStop = true;
            this.lblYardim.Text = "Yardım";
            this.lblYardim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYardim.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblYardim_LinkClicked);
            this.lblYardim.MouseLeave += new System.EventHandler(this.lblYardim_MouseLeave);
            this.lblYardim.MouseHover += new System.EventHandler(this.lblYardim_MouseHover);
            // 
            // acilis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 293);
            this.Controls.Add(this.lblGuncelle);
            this.Controls.Add(this.lblYardim);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnLisanslama);
            this.Controls.Add(this.btnYedekleme);
            this.Controls.Add(this.btnSiteEkle);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "acilis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yönetici Programı";
            this.Load += new System.EventHandler(this.acilis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
