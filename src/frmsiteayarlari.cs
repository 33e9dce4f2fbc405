/*
 * Shows and edits one site's settings record from the SiteBilgileri table, keyed by
 * anaform.siteid. The load handler fills the text boxes and caches the stored password in sifre.
 * The save button writes the manager fields back and refreshes anaform's report lines. The
 * password panel checks the typed current password against that cached value before updating it.
 * Every handler opens the shared connection, runs one command, and closes it in a finally block,
 * so the connection is closed between calls.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace YONETICIv02
{
    public class frmsiteayarlari : Form
    {
        /// <summary>
        /// Shared with anaform and set once when this type is initialised, so the form never owns
        /// or disposes the connection. It only opens and closes it.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
        /// <summary>
        /// The stored password as last read or written. The change handler compares against it
        /// instead of querying the database again.
        /// </summary>
        string sifre = "";

        private IContainer components = null;
        private GroupControl groupControl1;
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
        private SimpleButton simpleButton1;
        private Panel pnlSifreDegistir;
        private Panel panel2;
        private SimpleButton simpleButton2;
        private Label label10;
        private Label label9;
        private Label label8;
        private TextBox txtYeniSifre2;
        private TextBox txtYeniSifre;
        private TextBox txtMevcutSifre;
        private MaskedTextBox txtTelefon;

        public frmsiteayarlari()
        {
            InitializeComponent();
        }

        private void BtnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // Toggles the overlay panel. A second click hides it without clearing what was typed.
            pnlSifreDegistir.Visible = !pnlSifreDegistir.Visible;
        }

        private void simpleButton2_Click_1(object sender, System.EventArgs e)
        {
            string hata = "";
            if (txtYeniSifre.Text != txtYeniSifre2.Text) hata = "Yeni Şifre alanları eşleşmiyor lütfen şifrenizi doğru tekrar ediniz.";
            // This check runs second, so when both checks fail the current-password message
            // replaces the mismatch message.
            if (sifre != txtMevcutSifre.Text) hata = "Mevcut şifreniz hatalı lütfen tekrar deneyiniz.";
            if (hata == "")
            {
                string sorgu = "UPDATE SiteBilgileri SET sifre=@sifre WHERE SiteID=@SiteID";
                using (SQLiteCommand command = new SQLiteCommand(con))
                {
                    con.Open();
                    try
                    {
                        command.CommandText = sorgu;
                        command.Parameters.AddWithValue("@sifre", txtYeniSifre.Text);
                        command.Parameters.AddWithValue("@SiteID", anaform.siteid);
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                // This runs only after ExecuteNonQuery succeeds. It keeps the cache in step, so a
                // later change in the same session is checked against the new password.
                sifre = txtYeniSifre.Text;
                MessageBox.Show("Şifiniz başarıyla değiştirilmiştir.");
                pnlSifreDegistir.Visible = false;
                txtYeniSifre.Text = "";
                txtYeniSifre2.Text = "";
                txtMevcutSifre.Text = "";
            }
            else
            {
                MessageBox.Show(hata);
            }
        }

        private void frmsiteayarlari_Load(object sender, System.EventArgs e)
        {
            con.Open();
            try
            {
                string sorgu = "SELECT SiteAdi, sifre, YoneticiAdi, yoneticisoyadi, telefon, eposta, SiteAdresi FROM SiteBilgileri WHERE SiteID=@SiteID";
                using (SQLiteCommand command = new SQLiteCommand(sorgu, con))
                {
                    command.Parameters.AddWithValue("@SiteID", anaform.siteid);
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        // If several rows match, the last one's values remain. If none match, the
                        // boxes keep their designer defaults and sifre stays empty.
                        while (reader.Read())
                        {
                            txtSiteAdi.Text = reader[0].ToString();
                            sifre = reader[1].ToString();
                            txtAdi.Text = reader[2].ToString();
                            txtSoyadi.Text = reader[3].ToString();
                            txtTelefon.Text = reader[4].ToString();
                            txtEposta.Text = reader[5].ToString();
                            txtSiteAdresi.Text = reader[6].ToString();
                        }
                    }
                }
            }
            finally
            {
                con.Close();
            }
        }

        private void btnKaydet_Click(object sender, System.EventArgs e)
        {
            con.Open();
            try
            {
                // SiteAdi is not written here, which matches txtSiteAdi being read-only.
                string sorgu = "UPDATE SiteBilgileri SET YoneticiAdi=@YoneticiAdi, yoneticisoyadi=@yoneticisoyadi, telefon=@telefon, eposta=@eposta, SiteAdresi=@SiteAdresi WHERE SiteID=@SiteID";
                using (SQLiteCommand command = new SQLiteCommand(con))
                {
                    command.CommandText = sorgu;
                    command.Parameters.AddWithValue("@YoneticiAdi", txtAdi.Text);
                    command.Parameters.AddWithValue("@yoneticisoyadi", txtSoyadi.Text);
                    command.Parameters.AddWithValue("@telefon", txtTelefon.Text);
                    command.Parameters.AddWithValue("@eposta", txtEposta.Text);
                    command.Parameters.AddWithValue("@SiteAdresi", txtSiteAdresi.Text);
                    command.Parameters.AddWithValue("@SiteID", anaform.siteid);
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                con.Close();
            }
            // These lines run after the connection is closed, and only if the update did not
            // throw.
            anaform.raporsatir2 = txtSiteAdresi.Text;
            // AssignedEditPositionCount is zero when no digit was typed into the mask. In that
            // case the line is just the name and surname joined by a space, with no empty mask
            // literals. Otherwise the formatted phone text is appended after another space.
            anaform.raporsatir3 = (txtTelefon.MaskedTextProvider.AssignedEditPositionCount == 0) ? txtAdi.Text + " " + txtSoyadi.Text : txtAdi.Text + " " + txtSoyadi.Text + " " + txtTelefon.Text.ToString();
            MessageBox.Show("Bilgileriniz başarıyla kaydedilmiştir.");
        }

        protected override void Dispose(bool disposing)
        {
            // Frees only the designer container. The shared connection is left untouched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The password overlay is a black panel with a grey panel inset 3 pixels,
        /// which gives it a border, and it starts hidden. The phone mask "(999) 000-0000" makes the
        /// first three digits optional and the last seven required.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmsiteayarlari));
            this.groupControl1 = new GroupControl();
            this.pnlSifreDegistir = new Panel();
            this.panel2 = new Panel();
            this.simpleButton2 = new SimpleButton();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.txtYeniSifre2 = new TextBox();
            this.txtYeniSifre = new TextBox();
            this.txtMevcutSifre = new TextBox();
            this.txtTelefon = new MaskedTextBox();
            this.label6 = new Label();
            this.simpleButton1 = new SimpleButton();
            this.label5 = new Label();
            this.btnKaydet = new SimpleButton();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label7 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtSiteAdresi = new TextBox();
            this.txtEposta = new TextBox();
            this.txtSoyadi = new TextBox();
            this.txtAdi = new TextBox();
            this.txtSiteAdi = new TextBox();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.pnlSifreDegistir.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // groupControl1
            this.groupControl1.Anchor = AnchorStyles.Top;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.pnlSifreDegistir);
            this.groupControl1.Controls.Add(this.txtTelefon);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.txtSiteAdresi);
            this.groupControl1.Controls.Add(this.txtEposta);
            this.groupControl1.Controls.Add(this.txtSoyadi);
            this.groupControl1.Controls.Add(this.txtAdi);
            this.groupControl1.Controls.Add(this.txtSiteAdi);
            this.groupControl1.Location = new Point(84, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(414, 305);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Site Bilgileri";
            // pnlSifreDegistir
            this.pnlSifreDegistir.BackColor = Color.Black;
            this.pnlSifreDegistir.Controls.Add(this.panel2);
            this.pnlSifreDegistir.Location = new Point(93, 59);
            this.pnlSifreDegistir.Name = "pnlSifreDegistir";
            this.pnlSifreDegistir.Size = new Size(262, 162);
            this.pnlSifreDegistir.TabIndex = 2;
            this.pnlSifreDegistir.Visible = false;
            // panel2
            this.panel2.BackColor = Color.FromArgb(224, 224, 224);
            this.panel2.Controls.Add(this.simpleButton2);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtYeniSifre2);
            this.panel2.Controls.Add(this.txtYeniSifre);
            this.panel2.Controls.Add(this.txtMevcutSifre);
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(256, 156);
            this.panel2.TabIndex = 0;
            // simpleButton2
            this.simpleButton2.ImageOptions.Image = (Image)resources.GetObject("simpleButton2.ImageOptions.Image");
            this.simpleButton2.Location = new Point(103, 114);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 32);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "Kaydet";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(3, 92);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Yeni Şifre (Tekrar):";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(44, 67);
            this.label9.Name = "label9";
            this.label9.Size = new Size(59, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Yeni Şifre:";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(29, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Mevcut Şifre:";
            // txtYeniSifre2
            this.txtYeniSifre2.Location = new Point(103, 88);
            this.txtYeniSifre2.Name = "txtYeniSifre2";
            this.txtYeniSifre2.PasswordChar = '*';
            this.txtYeniSifre2.Size = new Size(132, 21);
            this.txtYeniSifre2.TabIndex = 2;
            // txtYeniSifre
            this.txtYeniSifre.Location = new Point(103, 62);
            this.txtYeniSifre.Name = "txtYeniSifre";
            this.txtYeniSifre.PasswordChar = '*';
            this.txtYeniSifre.Size = new Size(132, 21);
            this.txtYeniSifre.TabIndex = 1;
            // txtMevcutSifre
            this.txtMevcutSifre.Location = new Point(103, 15);
            this.txtMevcutSifre.Name = "txtMevcutSifre";
            this.txtMevcutSifre.PasswordChar = '*';
            this.txtMevcutSifre.Size = new Size(132, 21);
            this.txtMevcutSifre.TabIndex = 0;
            // txtTelefon
            this.txtTelefon.BeepOnError = true;
            this.txtTelefon.Location = new Point(90, 178);
            this.txtTelefon.Mask = "(999) 000-0000";
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new Size(306, 21);
            this.txtTelefon.TabIndex = 5;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(22, 68);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Site Adresi:";
            // simpleButton1
            this.simpleButton1.ImageOptions.Image = (Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            this.simpleButton1.Location = new Point(171, 251);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(99, 32);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "Şifre Değiştir";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(40, 208);
            this.label5.Name = "label5";
            this.label5.Size = new Size(47, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "E-Posta:";
            // btnKaydet
            this.btnKaydet.ImageOptions.Image = (Image)resources.GetObject("btnKaydet.ImageOptions.Image");
            this.btnKaydet.Location = new Point(90, 251);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 32);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(37, 181);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Telefon:";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(41, 154);
            this.label3.Name = "label3";
            this.label3.Size = new Size(46, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Soyadı:";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(30, 103);
            this.label7.Name = "label7";
            this.label7.Size = new Size(366, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Yönetici Bilgileri";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(58, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Adı:";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(37, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Site Adı:";
            // txtSiteAdresi
            this.txtSiteAdresi.Location = new Point(90, 64);
            this.txtSiteAdresi.Name = "txtSiteAdresi";
            this.txtSiteAdresi.Size = new Size(306, 21);
            this.txtSiteAdresi.TabIndex = 2;
            // txtEposta
            this.txtEposta.Location = new Point(90, 204);
            this.txtEposta.Name = "txtEposta";
            this.txtEposta.Size = new Size(306, 21);
            this.txtEposta.TabIndex = 6;
            // txtSoyadi
            this.txtSoyadi.Location = new Point(90, 150);
            this.txtSoyadi.Name = "txtSoyadi";
            this.txtSoyadi.Size = new Size(306, 21);
            this.txtSoyadi.TabIndex = 4;
            // txtAdi
            this.txtAdi.Location = new Point(90, 123);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new Size(306, 21);
            this.txtAdi.TabIndex = 3;
            // txtSiteAdi
            this.txtSiteAdi.Location = new Point(90, 37);
            this.txtSiteAdi.Name = "txtSiteAdi";
            this.txtSiteAdi.ReadOnly = true;
            this.txtSiteAdi.Size = new Size(306, 21);
            this.txtSiteAdi.TabIndex = 1;
            // frmsiteayarlari
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(555, 354);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmsiteayarlari";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Site Ayarları";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmsiteayarlari_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.pnlSifreDegistir.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
