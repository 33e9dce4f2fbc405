/*
 * Runs a two-step Windows Forms flow that registers a new site. The first click checks the entered
 * details, makes a license number and posts both to the server, which sends an SMS code. The
 * second click posts that code with the same license number. On success it writes the site, its
 * settings row and an admin user to the shared SQLite connection in one transaction, then reloads
 * the site list on the open acilis form. The lisansno field carries the number between the two
 * steps, so the SMS step must succeed before confirmation can work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.CSharp;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Diagnostics;
using System.Dynamic;

namespace YONETICIv02
{
    public class SiteEkle : Form
    {
        /// <summary>
        /// Static, so it is read from anaform.con once, when the type is first used, and every
        /// instance then shares that one connection object.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
        /// <summary>
        /// Loaded into the city combo box by SiteEkle_Load. The combo is a DropDownList, so its
        /// Text can only be one of these entries or empty.
        /// </summary>
        String[] iller = new String[] {
       "ADANA",
        "ADIYAMAN",
        "AFYON",
        "AĞRI",
        "AKSARAY",
        "AMASYA",
        "ANKARA",
        "ANTALYA",
        "ARDAHAN",
        "ARTVİN",
        "AYDIN",
        "BALIKESİR",
        "BARTIN",
        "BATMAN",
        "BAYBURT",
        "BİLECİK",
        "BİNGÖL",
        "BİTLİS",
        "BOLU",
        "BURDUR",
        "BURSA",
        "ÇANAKKALE",
        "ÇANKIRI",
        "ÇORUM",
       "DENİZLİ",
        "DİYARBAKIR",
        "DÜZCE",
        "EDİRNE",
        "ELAZIĞ",
        "ERZİNCAN",
        "ERZURUM",
        "ESKİŞEHİR",
        "GAZİANTEP",
        "GİRESUN",
        "GÜMÜŞHANE",
        "HAKKARİ",
        "HATAY",
        "IĞDIR",
        "ISPARTA",
        "İÇEL",
        "İSTANBUL",
        "İZMİR",
        "KAHRAMANMARAŞ",
        "KARABÜK",
        "KARAMAN",
        "KARS",
        "KASTAMONU",
        "KAYSERİ",
        "KİLİS",
       "KIRIKKALE",
        "KIRKLARELİ",
        "KIRŞEHİR",
       "KOCAELİ",
        "KONYA",
        "KÜTAHYA",
        "MALATYA",
       "MANİSA",
        "MARDİN",
      "MERSİN",
      "MUĞLA",
       "MUŞ",
        "NEVŞEHİR",
        "NİĞDE",
       "ORDU",
        "OSMANİYE",
      "RİZE",
        "SAKARYA",
        "SAMSUN",
        "ŞANLIURFA",
        "SİİRT",
      "SİNOP",
        "SİVAS",
      "ŞIRNAK",
        "TEKİRDAĞ",
        "TOKAT",
      "TRABZON",
       "TUNCELİ",
        "UŞAK",
        "VAN",
        "YALOVA",
        "YOZGAT",
       "ZONGULDAK"
        };

        /// <summary>
        /// Set by btnKaydet_Click and reused by btnOnaylaveKaydet_Click, both in the confirmation
        /// request and in the inserted row. Each new SMS request replaces it.
        /// </summary>
        String lisansno = "";
        /// <summary>
        /// One static client for all instances and both requests, instead of a new client per
        /// click.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        string url = acilis.website + "v2/yardim/site2020.php";

        private IContainer components = null;
        private GroupControl pnlBilgiler;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label7;
        private Label label2;
        private Label label1;
        private TextBox txtSiteAdresi;
        private TextBox txtEposta;
        private TextBox txtSoyadi;
        private TextBox txtAdi;
        private TextBox txtSiteAdi;
        private SimpleButton btnKaydet;
        private Label lblUyari1;
        private Label label8;
        private TextBox txtSifre;
        private Label lblUyari2;
        private Label label9;
        private ComboBox txtSehir;
        private MaskedTextBox txtTelefon;
        private Label label10;
        private Label lblUyari3;
        private SimpleButton btnOnaylaveKaydet;
        private Panel pnlSMSOnay;
        private MaskedTextBox txtCode;
        private LinkLabel linkYardimAc;
        private Panel pnlYardim;
        private Label label11;
        private Label label12;
        private Button btnKapat;
        private LinkLabel linkIletisim;
        private LinkLabel linkCanliDestek;
        private LinkLabel linkWebSite;

        /// <summary>
        /// Hashes the ASCII bytes of input and returns them as 32 uppercase hex characters, two per
        /// byte. For example, a hash byte of 10 becomes "0A". Non-ASCII characters are turned into
        /// '?' by the ASCII encoder before hashing.
        /// </summary>
        public static string CreateMD5(string input)
        {
            // Use input string to calculate MD5 hash

            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(inputBytes);


                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2"));
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Hooks focus events so that each hint label is shown only while its text box has focus.
        /// </summary>
        public SiteEkle()
        {
            InitializeComponent();
            txtSiteAdi.GotFocus += OnFocus;
            txtSiteAdi.LostFocus += OnDefocus;

            txtSifre.GotFocus += OnFocusSifre;
            txtSifre.LostFocus += OnDefocusSifre;

            txtTelefon.GotFocus += OnFocusTelefon;
            txtTelefon.LostFocus += OnDefocusTelefon;
        }


        private void OnFocus(object sender, EventArgs e)
        {

            lblUyari1.Visible = true;
        }
        private void OnDefocus(object sender, EventArgs e)
        {

            lblUyari1.Visible = false;
        }

        private void OnFocusSifre(object sender, EventArgs e)
        {

            lblUyari2.Visible = true;
        }
        private void OnDefocusSifre(object sender, EventArgs e)
        {

            lblUyari2.Visible = false;
        }
        private void OnFocusTelefon(object sender, EventArgs e)
        {

            lblUyari3.Visible = true;
        }
        private void OnDefocusTelefon(object sender, EventArgs e)
        {

            lblUyari3.Visible = false;
        }
        /// <summary>
        /// Builds a string of size characters, picking each one at random from the chars alphabet.
        /// A new time-seeded Random is created on every call. btnKaydet_Click calls it with 10.
        /// </summary>
        public string LisansNoOlustur(int size)
        {
            var chars = "ABCDEFGHJKLMNOPRSTUVYZ0123456789";
            var result = String.Empty;
            var random = new Random();

            for (int i = 0; i < size; i++)
            {
                result = result + chars[random.Next(0, chars.Length - 1)];

            }
            return result;


        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void pnlBilgiler_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fills the city list here, so txtSehir.Text stays empty until the user picks a city.
        /// </summary>
        private void SiteEkle_Load(object sender, EventArgs e)
        {
            txtSehir.Items.AddRange(iller);
        }

        /// <summary>
        /// Each check below overwrites kontrol, so only the message of the last failing check in
        /// this order is shown. For example, with both the city and the site name left empty, the
        /// site name message appears.
        /// </summary>
        private async void btnKaydet_Click(object sender, EventArgs e)
        {
            String kontrol = "";

            if (txtSehir.Text == "")
                kontrol = "Siteniz bulunduğu şehri seçmelisiniz";
            if (txtEposta.Text.Length < 10)
                kontrol = "E-Posta 10 Karakterden az olamaz";
            // The phone mask is 15 characters wide with its literals, so this asks for the mask to
            // be filled out to its full width.
            if (txtTelefon.Text.Trim().Length < 15)
                kontrol = "Telefon Eksiksiz Doldurulmalıdır";
            if (txtSoyadi.Text.Trim().Length < 3)
                kontrol = "Soyad En Az 3 Karakter Olmalıdır";
            if (txtAdi.Text.Trim().Length < 3)
                kontrol = "Ad En Az 3 Karakter Olmalıdır";
            if (txtSiteAdresi.Text.Trim().Length < 10)
                kontrol = "Site Adresi 10 karakterden az olamaz";
            if (txtSiteAdi.Text.Trim().Length < 5)
                kontrol = "Site Adı 5 Karakterden Az Olamaz";


            // Only when every check passed: a new license number is made, the details are posted,
            // and the JSON reply is read.
            if (kontrol == "")
            {
                try
                {
                    lisansno = LisansNoOlustur(10);

                    // Sets the process-wide TLS protocols before the request; the same line runs
                    // again in the confirmation handler.
                    ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls;

                    var values = new Dictionary<string, string>
                    {
                        {"siteadi",txtSiteAdi.Text },
                    {"siteurl",txtSiteAdresi.Text },
                    {"adi",txtAdi.Text },
                    {"soyadi",txtSoyadi.Text },
                    {"telefonno",txtTelefon.Text },
                    {"email",txtEposta.Text },
                    {"il",txtSehir.Text },
                    {"lisansno",lisansno }

                    };

                    var content = new FormUrlEncodedContent(values);

                    // Any exception from here on, such as a network failure, a reply that is not
                    // JSON or a missing sonuc field, lands in the catch and shows only the generic
                    // server error.
                    HttpResponseMessage response = await client.PostAsync(acilis.website + "v2/yardim/smsgonder.php", content);

                    var responseString = await response.Content.ReadAsStringAsync();
                    dynamic p = JsonConvert.DeserializeObject(responseString);

                    // When the server accepts, the details panel is locked so the sent values
                    // cannot change, and the code panel is unlocked. This keeps the data stored
                    // later equal to the data the SMS was requested for.
                    if ((bool)p.sonuc == true)
                    {
                        pnlBilgiler.Enabled = false;
                        pnlSMSOnay.Enabled = true;
                        txtCode.Focus();

                    }

                    // The server's message is shown on both success and refusal.
                    MessageBox.Show((string)p.mesaj.ToString());
                }
                catch
                {
                    MessageBox.Show("Sunucu Hatası");

                }

            }
            else
                MessageBox.Show(kontrol);

        }

        /// <summary>
        /// Posts the six-digit code with the lisansno from the first step. Only when the server
        /// replies sonuc true does it write the local records, refresh the start form and close.
        /// </summary>
        private async void btnOnaylaveKaydet_Click(object sender, EventArgs e)
        {
            string kontrol = "";
            // The code mask is six digits, so a trimmed length under 6 means the code is
            // incomplete.
            if (txtCode.Text.Trim().Length < 6)
                kontrol = "Lütfen 6 Haneli Kodu Eksiksiz Giriniz";

            if (kontrol == "")
            {
                try
                {
                    ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls;

                    var values = new Dictionary<string, string>
                    {
                        {"sms",txtCode.Text },
                    {"lisansno",lisansno }
                    };


                    var content = new FormUrlEncodedContent(values);

                    HttpResponseMessage response = await client.PostAsync(acilis.website + "v2/yardim/smson.php", content);

                    var responseString = await response.Content.ReadAsStringAsync();
                    dynamic p = JsonConvert.DeserializeObject(responseString);

                    if ((bool)p.sonuc == true)
                    {
                        MessageBox.Show((string)p.mesaj.ToString());
                        string yeni_id = "";
                        String site_lisansno = "";


                        // SQLite Database

                        con.Open();
                        try
                        {
                            // All inserts and the update share this transaction. If any step
                            // throws, Commit is never reached and disposing the transaction rolls
                            // back every row written in it.
                            using (SQLiteTransaction islem = con.BeginTransaction())
                            {
                                using (SQLiteCommand eklesite = new SQLiteCommand(con))
                                {
                                    eklesite.CommandText = "insert into site(siteadi,sifre,firmayetkilisiadi,firmayetkilisisoyadi,telefonno,email,siteurl,lisansno,bakaranalist,gelisternalist,takyit,il,tarih,sifreleme,varsayimgiris,varsayimgrubu,verikonumu)" +
                                    "values(@siteadi,@sifre,@firmayetkilisiadi,@firmayetkilisisoyadi,@telefonno,@email,@siteurl,@lisansno,@bakaranalist,@gelisternalist,@takyit,@sehir,@tarih,@sifreleme,@varsayimgiris,@varsayimgrubu,@verikonumu)";
                                    eklesite.Parameters.AddWithValue("@siteadi", txtSiteAdi.Text);
                                    eklesite.Parameters.AddWithValue("@sifre", txtSifre.Text);
                                    eklesite.Parameters.AddWithValue("@firmayetkilisiadi", txtAdi.Text);
                                    eklesite.Parameters.AddWithValue("@firmayetkilisisoyadi", txtSoyadi.Text);
                                    eklesite.Parameters.AddWithValue("@telefonno", txtTelefon.Text);
                                    eklesite.Parameters.AddWithValue("@email", txtEposta.Text);
                                    eklesite.Parameters.AddWithValue("@siteurl", txtSiteAdresi.Text);
                                    eklesite.Parameters.AddWithValue("@lisansno", lisansno);
                                    // Stores the current time, and 15 days later in the next
                                    // field, as formatted text.
                                    eklesite.Parameters.AddWithValue("@bakaranalist", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));
                                    eklesite.Parameters.AddWithValue("@gelisternalist", DateTime.Now.AddDays(15).ToString("yyyy-MM-dd hh:mm:ss"));
                                    eklesite.Parameters.AddWithValue("@takyit", "");
                                    eklesite.Parameters.AddWithValue("@sehir", txtSehir.Text);
                                    eklesite.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));
                                    // Hashes the license number, the date 15 days ahead and a
                                    // fixed suffix into one 32-character hex value, using
                                    // CreateMD5.
                                    eklesite.Parameters.AddWithValue("@sifreleme", SiteEkle.CreateMD5(lisansno + DateTime.Now.AddDays(15).ToString("yyyy-MM-dd hh:mm:ss") + "LICENSE_SALT_PLACEHOLDER"));
                                    eklesite.Parameters.AddWithValue("@varsayimgiris", "0-0-0-0-1-1-0-0-0");
                                    eklesite.Parameters.AddWithValue("@varsayimgrubu", "0-0-0-0-0-0-0-0-0");
                                    eklesite.Parameters.AddWithValue("@verikonumu", "0");


                                    eklesite.ExecuteNonQuery();
                                }



                                // Takes the highest SITEID as the id of the row just inserted.
                                // This depends on the newest site having the largest id.
                                SQLiteCommand siteid = new SQLiteCommand("SELECT SITEID FROM site ORDER BY SITEID DESC LIMIT 1", con);
                                using (SQLiteDataReader idoku = siteid.ExecuteReader())
                                {
                                    idoku.Read();
                                    yeni_id = idoku[0].ToString();
                                }



                                // Each new site gets one settings row, holding only its id.
                                using (SQLiteCommand ayar = new SQLiteCommand(con))
                                {
                                    ayar.CommandText = "insert into ayar (siteid) values(@siteid)";
                                    ayar.Parameters.AddWithValue("@siteid", yeni_id);
                                    ayar.ExecuteNonQuery();
                                }


                                // Inserts an empty user for the new site. The statements after it
                                // look that user up and turn it into the admin account.
                                using (SQLiteCommand adduser = new SQLiteCommand(con))
                                {
                                    adduser.CommandText = "insert into user (siteid,tildeger) values(@siteid,@tildeger)";
                                    adduser.Parameters.AddWithValue("@siteid", yeni_id);
                                    adduser.Parameters.AddWithValue("@tildeger", "");
                                    adduser.ExecuteNonQuery();
                                }


                                // Reuses the siteid variable for a new query. It takes the largest
                                // USERID in the table, only if that row belongs to the new site,
                                // and stores it in site_lisansno, which from here on holds a user
                                // id.
                                siteid = new SQLiteCommand("SELECT USERID FROM user WHERE USERID=(select max(USERID) from user) AND siteid=@siteid ORDER BY USERID DESC LIMIT 1", con);
                                siteid.Parameters.AddWithValue("@siteid", yeni_id);
                                using (SQLiteDataReader idoku = siteid.ExecuteReader())
                                {
                                    idoku.Read();
                                    site_lisansno = idoku[0].ToString();
                                }



                                using (SQLiteCommand tabuser = new SQLiteCommand(con))
                                {
                                    // Fills the new user in as the admin account, with fixed name,
                                    // password hash and role values, matched by both user id and
                                    // site id.
                                    tabuser.CommandText = "UPDATE user SET hesapadi='admin', sifre1='', sifre='ADMIN_PASSWORD_HASH_PLACEHOLDER', adi='Yedek',soyadi='Yönetici',yonetici=2,durum=1,sonislem=1 WHERE USERID=@userid AND siteid=@siteid";
                                    tabuser.Parameters.AddWithValue("@userid", site_lisansno);
                                    tabuser.Parameters.AddWithValue("@siteid", yeni_id);
                                    tabuser.ExecuteNonQuery();
                                }

                                islem.Commit();
                            }
                        }
                        finally
                        {
                            con.Close();
                        }


                        // SQLite Database

                        acilis frm = (acilis)Application.OpenForms["acilis"];
                        frm.siteyukle();
                        frm.txtSiteSecim.SelectedIndex = 0;
                        this.Close();

                    }
                    else
                    {
                        // A refused code clears the box and returns focus to it. lisansno is kept,
                        // so the user can try again without a new SMS.
                        MessageBox.Show("HATALI DOĞRULAMA KODU!");
                        txtCode.Text = "";
                        txtCode.Focus();
                    }

                }
                catch
                {
                    MessageBox.Show("Sunucu Hatası");

                }
            }
            else
                MessageBox.Show(kontrol);

        }

        /// <summary>
        /// Shows the help panel. It sits inside the details panel, and btnKapat hides it again.
        /// </summary>
        private void linkYardimAc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlYardim.Visible = true;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            pnlYardim.Visible = false;
        }

        /// <summary>
        /// Starting a process from a URL opens it in the default browser. The next two handlers
        /// work the same way.
        /// </summary>
        private void linkCanliDestek_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo webadres = new ProcessStartInfo("https://web.whatsapp.com/send?phone=900000000000");
            Process.Start(webadres);
        }

        private void linkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo webadres = new ProcessStartInfo(acilis.website);
            Process.Start(webadres);
        }

        private void linkIletisim_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo webadres = new ProcessStartInfo("https://www.vendor.example");
            Process.Start(webadres);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The code panel starts disabled and the help panel hidden, so only the
        /// first step is usable until btnKaydet_Click enables the code panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteEkle));
            this.pnlBilgiler = new DevExpress.XtraEditors.GroupControl();
            this.pnlYardim = new System.Windows.Forms.Panel();
            this.btnKapat = new System.Windows.Forms.Button();
            this.linkIletisim = new System.Windows.Forms.LinkLabel();
            this.linkCanliDestek = new System.Windows.Forms.LinkLabel();
            this.linkWebSite = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.linkYardimAc = new System.Windows.Forms.LinkLabel();
            this.lblUyari3 = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.MaskedTextBox();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.txtSehir = new System.Windows.Forms.ComboBox();
            this.lblUyari2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUyari1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.txtSiteAdresi = new System.Windows.Forms.TextBox();
            this.txtEposta = new System.Windows.Forms.TextBox();
            this.txtSoyadi = new System.Windows.Forms.TextBox();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.txtSiteAdi = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnOnaylaveKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSMSOnay = new System.Windows.Forms.Panel();
            this.txtCode = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBilgiler)).BeginInit();
            this.pnlBilgiler.SuspendLayout();
            this.pnlYardim.SuspendLayout();
            this.pnlSMSOnay.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBilgiler
            // 
            this.pnlBilgiler.AppearanceCaption.Options.UseTextOptions = true;
            this.pnlBilgiler.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pnlBilgiler.Controls.Add(this.pnlYardim);
            this.pnlBilgiler.Controls.Add(this.linkYardimAc);
            this.pnlBilgiler.Controls.Add(this.lblUyari3);
            this.pnlBilgiler.Controls.Add(this.txtTelefon);
            this.pnlBilgiler.Controls.Add(this.btnKaydet);
            this.pnlBilgiler.Controls.Add(this.txtSehir);
            this.pnlBilgiler.Controls.Add(this.lblUyari2);
            this.pnlBilgiler.Controls.Add(this.label8);
            this.pnlBilgiler.Controls.Add(this.label6);
            this.pnlBilgiler.Controls.Add(this.label9);
            this.pnlBilgiler.Controls.Add(this.label5);
            this.pnlBilgiler.Controls.Add(this.label4);
            this.pnlBilgiler.Controls.Add(this.label3);
            this.pnlBilgiler.Controls.Add(this.label7);
            this.pnlBilgiler.Controls.Add(this.label2);
            this.pnlBilgiler.Controls.Add(this.lblUyari1);
            this.pnlBilgiler.Controls.Add(this.label1);
            this.pnlBilgiler.Controls.Add(this.txtSifre);
            this.pnlBilgiler.Controls.Add(this.txtSiteAdresi);
            this.pnlBilgiler.Controls.Add(this.txtEposta);
            this.pnlBilgiler.Controls.Add(this.txtSoyadi);
            this.pnlBilgiler.Controls.Add(this.txtAdi);
            this.pnlBilgiler.Controls.Add(this.txtSiteAdi);
            this.pnlBilgiler.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBilgiler.Location = new System.Drawing.Point(0, 0);
            this.pnlBilgiler.Name = "pnlBilgiler";
            this.pnlBilgiler.Size = new System.Drawing.Size(412, 320);
            this.pnlBilgiler.TabIndex = 0;
            this.pnlBilgiler.Text = "Site Bilgileri";
            this.pnlBilgiler.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBilgiler_Paint);
            // 
            // pnlYardim
            // 
            this.pnlYardim.BackColor = System.Drawing.Color.LightGreen;
            this.pnlYardim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlYardim.Controls.Add(this.btnKapat);
            this.pnlYardim.Controls.Add(this.linkIletisim);
            this.pnlYardim.Controls.Add(this.linkCanliDestek);
            this.pnlYardim.Controls.Add(this.linkWebSite);
            this.pnlYardim.Controls.Add(this.label11);
            this.pnlYardim.Controls.Add(this.label12);
            this.pnlYardim.Location = new System.Drawing.Point(12, 118);
            this.pnlYardim.Name = "pnlYardim";
            this.pnlYardim.Size = new System.Drawing.Size(391, 179);
            this.pnlYardim.TabIndex = 9;
            this.pnlYardim.Visible = false;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(153, 139);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 0;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // linkIletisim
            // 
            this.linkIletisim.AutoSize = true;
            this.linkIletisim.Location = new System.Drawing.Point(298, 108);
            this.linkIletisim.Name = "linkIletisim";
            this.linkIletisim.Size = new System.Drawing.Size(73, 13);
            this.linkIletisim.TabIndex = 3;
            this.linkIletisim.TabStop = true;
            this.linkIletisim.Text = "İletişim";
            this.linkIletisim.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkIletisim_LinkClicked);
            // 
            // linkCanliDestek
            // 
            this.linkCanliDestek.AutoSize = true;
            this.linkCanliDestek.Location = new System.Drawing.Point(13, 108);
            this.linkCanliDestek.Name = "linkCanliDestek";
            this.linkCanliDestek.Size = new System.Drawing.Size(118, 13);
            this.linkCanliDestek.TabIndex = 3;
            this.linkCanliDestek.TabStop = true;
            this.linkCanliDestek.Text = "Canlı Destek";
            this.linkCanliDestek.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCanliDestek_LinkClicked);
            // 
            // linkWebSite
            // 
            this.linkWebSite.AutoSize = true;
            this.linkWebSite.Location = new System.Drawing.Point(150, 108);
            this.linkWebSite.Name = "linkWebSite";
            this.linkWebSite.Size = new System.Drawing.Size(102, 13);
            this.linkWebSite.TabIndex = 3;
            this.linkWebSite.TabStop = true;
            this.linkWebSite.Text = "Web Sitesi";
            this.linkWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebSite_LinkClicked);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.Location = new System.Drawing.Point(4, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(384, 36);
            this.label11.TabIndex = 1;
            this.label11.Text = "0500 000 00 00";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label12.Location = new System.Drawing.Point(4, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(384, 36);
            this.label12.TabIndex = 2;
            this.label12.Text = "Yardım için bize ulaşabilirsiniz";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkYardimAc
            // 
            this.linkYardimAc.AutoSize = true;
            this.linkYardimAc.Location = new System.Drawing.Point(308, 300);
            this.linkYardimAc.Name = "linkYardimAc";
            this.linkYardimAc.Size = new System.Drawing.Size(88, 13);
            this.linkYardimAc.TabIndex = 9;
            this.linkYardimAc.TabStop = true;
            this.linkYardimAc.Text = "Yardım";
            this.linkYardimAc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkYardimAc_LinkClicked);
            // 
            // lblUyari3
            // 
            this.lblUyari3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblUyari3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUyari3.ForeColor = System.Drawing.Color.Black;
            this.lblUyari3.Location = new System.Drawing.Point(132, 220);
            this.lblUyari3.Name = "lblUyari3";
            this.lblUyari3.Size = new System.Drawing.Size(224, 51);
            this.lblUyari3.TabIndex = 1;
            this.lblUyari3.Text = "Doğrulama kodu bu numaraya SMS ile gönderilecektir";
            this.lblUyari3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUyari3.Visible = false;
            // 
            // txtTelefon
            // 
            this.txtTelefon.BeepOnError = true;
            this.txtTelefon.Location = new System.Drawing.Point(90, 200);
            this.txtTelefon.Mask = "0(999) 000-0000";
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(306, 21);
            this.txtTelefon.TabIndex = 5;
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.Location = new System.Drawing.Point(90, 281);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(132, 32);
            this.btnKaydet.TabIndex = 8;
            this.btnKaydet.Text = "SMS Gönder";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtSehir
            // 
            this.txtSehir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSehir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.txtSehir.FormattingEnabled = true;
            this.txtSehir.IntegralHeight = false;
            this.txtSehir.Location = new System.Drawing.Point(90, 254);
            this.txtSehir.Name = "txtSehir";
            this.txtSehir.Size = new System.Drawing.Size(306, 21);
            this.txtSehir.TabIndex = 7;
            // 
            // lblUyari2
            // 
            this.lblUyari2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblUyari2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUyari2.ForeColor = System.Drawing.Color.Black;
            this.lblUyari2.Location = new System.Drawing.Point(149, 111);
            this.lblUyari2.Name = "lblUyari2";
            this.lblUyari2.Size = new System.Drawing.Size(190, 37);
            this.lblUyari2.TabIndex = 1;
            this.lblUyari2.Text = "Site girişinde kullanılacak şifre";
            this.lblUyari2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUyari2.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Site Şifresi :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Site Adresi :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(49, 258);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Şehir :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 231);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "E-Posta :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Telefon :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Soyadı :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Firma Yetkilisi Bilgileri";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Adı :";
            // 
            // lblUyari1
            // 
            this.lblUyari1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblUyari1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUyari1.ForeColor = System.Drawing.Color.Black;
            this.lblUyari1.Location = new System.Drawing.Point(149, 57);
            this.lblUyari1.Name = "lblUyari1";
            this.lblUyari1.Size = new System.Drawing.Size(190, 37);
            this.lblUyari1.TabIndex = 1;
            this.lblUyari1.Text = "Site adı giriş ekranında görünecektir";
            this.lblUyari1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUyari1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Site Adı :";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(90, 91);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(306, 21);
            this.txtSifre.TabIndex = 2;
            // 
            // txtSiteAdresi
            // 
            this.txtSiteAdresi.Location = new System.Drawing.Point(90, 64);
            this.txtSiteAdresi.Name = "txtSiteAdresi";
            this.txtSiteAdresi.Size = new System.Drawing.Size(306, 21);
            this.txtSiteAdresi.TabIndex = 1;
            // 
            // txtEposta
            // 
            this.txtEposta.Location = new System.Drawing.Point(90, 227);
            this.txtEposta.Name = "txtEposta";
            this.txtEposta.Size = new System.Drawing.Size(306, 21);
            this.txtEposta.TabIndex = 6;
            // 
            // txtSoyadi
            // 
            this.txtSoyadi.Location = new System.Drawing.Point(90, 173);
            this.txtSoyadi.Name = "txtSoyadi";
            this.txtSoyadi.Size = new System.Drawing.Size(306, 21);
            this.txtSoyadi.TabIndex = 4;
            // 
            // txtAdi
            // 
            this.txtAdi.Location = new System.Drawing.Point(90, 146);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(306, 21);
            this.txtAdi.TabIndex = 3;
            // 
            // txtSiteAdi
            // 
            this.txtSiteAdi.Location = new System.Drawing.Point(90, 37);
            this.txtSiteAdi.Name = "txtSiteAdi";
            this.txtSiteAdi.Size = new System.Drawing.Size(306, 21);
            this.txtSiteAdi.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "SMS Kodu :";
            // 
            // btnOnaylaveKaydet
            // 
            this.btnOnaylaveKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOnaylaveKaydet.ImageOptions.Image")));
            this.btnOnaylaveKaydet.Location = new System.Drawing.Point(256, 15);
            this.btnOnaylaveKaydet.Name = "btnOnaylaveKaydet";
            this.btnOnaylaveKaydet.Size = new System.Drawing.Size(116, 32);
            this.btnOnaylaveKaydet.TabIndex = 1;
            this.btnOnaylaveKaydet.Text = "Onayla ve Kaydet";
            this.btnOnaylaveKaydet.Click += new System.EventHandler(this.btnOnaylaveKaydet_Click);
            // 
            // pnlSMSOnay
            // 
            this.pnlSMSOnay.Controls.Add(this.txtCode);
            this.pnlSMSOnay.Controls.Add(this.btnOnaylaveKaydet);
            this.pnlSMSOnay.Controls.Add(this.label10);
            this.pnlSMSOnay.Enabled = false;
            this.pnlSMSOnay.Location = new System.Drawing.Point(7, 326);
            this.pnlSMSOnay.Name = "pnlSMSOnay";
            this.pnlSMSOnay.Size = new System.Drawing.Size(393, 61);
            this.pnlSMSOnay.TabIndex = 8;
            // 
            // txtCode
            // 
            this.txtCode.BeepOnError = true;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCode.Location = new System.Drawing.Point(83, 12);
            this.txtCode.Mask = "000000";
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(154, 35);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SiteEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 391);
            this.Controls.Add(this.pnlSMSOnay);
            this.Controls.Add(this.pnlBilgiler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SiteEkle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yeni Site Ekle";
            this.Load += new System.EventHandler(this.SiteEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBilgiler)).EndInit();
            this.pnlBilgiler.ResumeLayout(false);
            this.pnlBilgiler.PerformLayout();
            this.pnlYardim.ResumeLayout(false);
            this.pnlYardim.PerformLayout();
            this.pnlSMSOnay.ResumeLayout(false);
            this.pnlSMSOnay.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
