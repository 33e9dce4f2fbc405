/*
 * Lets the user create, edit, soft-delete and take payment for one person's debt row in the
 * tblKisiBorc SQLite table. The static flag anaform.yeniborc chooses between create and edit, and
 * borclist.seciliborc names the row being edited; both are set outside this form before it opens.
 * Loading fills the person picker and the debt type list and, in edit mode, copies the stored row
 * into the controls. Each query written here opens and closes the shared connection con around its
 * own commands. After a write, the open borclist form is found by name and its borcyukle is called
 * so its list shows the change.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace YONETICIv02
{
    public class borcdetay : Form
    {
        /// <summary>
        /// Same connection object as anaform.con, read when the class is first used. Handlers open
        /// and close it themselves, so it is expected to be closed whenever one of them starts.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        public DevExpress.XtraEditors.PopupContainerEdit pcIKisiSec;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dateSonOdeme;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PopupContainerControl popupKisiler1;
        private System.Windows.Forms.DataGridView dgKisiler1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtKisiAra1;
        /// <summary>
        /// Hidden box holding the chosen person's ID. An empty value means no person has been
        /// picked, which btnKaydet_Click checks.
        /// </summary>
        private System.Windows.Forms.TextBox txtKisiId;
        private DevExpress.XtraEditors.TextEdit txtTutar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKisiBaslik;
        private DevExpress.XtraEditors.SimpleButton btnOdeme;
        private System.Windows.Forms.ComboBox cbTur;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlOdeme;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DateTimePicker dateOdeme;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtOdemeYapTutar;
        private DevExpress.XtraEditors.SimpleButton btnOdemeKapat;
        private DevExpress.XtraEditors.SimpleButton btnOdemeKaydet;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlGecikmeFaizi;
        private DevExpress.XtraEditors.TextEdit txtFaizTutar;
        private System.Windows.Forms.Label label27;

        public borcdetay()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Refills the popup grid with the current site's active, undeleted people whose name
        /// contains the search text, sorted by name. The text is bound as a parameter wrapped in
        /// percent signs, so "ay" becomes "%ay%" and an empty box matches every name. Each row
        /// holds the ID in the hidden first column and the name in the second; dgKisiler1_CellClick
        /// reads them by those indexes.
        /// </summary>
        public void kisiyukle1()
        {
            // Clearing first stops results from earlier searches piling up in the grid.
            dgKisiler1.Rows.Clear();
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT ID,AdiSoyadi FROM tblKisi WHERE AdiSoyadi LIKE @ara AND siteID=" + anaform.siteid + " AND Aktif='True' AND silindi='False' ORDER BY AdiSoyadi ASC", con);
            cmd.Parameters.AddWithValue("@ara", "%" + txtKisiAra1.Text + "%");
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    dgKisiler1.Rows.Add(dr[0].ToString(), dr[1].ToString());
                }
            }
            con.Close();
        }


        private void borcdetay_Load(object sender, EventArgs e)
        {
            kisiyukle1();
        }

        /// <summary>
        /// Copies the selected row's name into the picker and its ID into txtKisiId, then closes
        /// the popup. The grid uses single, full-row selection, so the clicked row is
        /// SelectedRows[0].
        /// </summary>
        private void dgKisiler1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pcIKisiSec.Text = dgKisiler1.SelectedRows[0].Cells[1].Value.ToString();
            txtKisiId.Text = dgKisiler1.SelectedRows[0].Cells[0].Value.ToString();
            popupKisiler1.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Reruns the query on every keystroke so the list narrows as the user types.
        /// </summary>
        private void txtKisiAra1_TextChanged(object sender, EventArgs e)
        {
            kisiyukle1();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the form, then writes one tblKisiBorc row: an insert with KisiBorc 0 and the
        /// current site when anaform.yeniborc is set, otherwise an update of the row
        /// borclist.seciliborc. The update sets only amount, description, type and due date, so the
        /// stored person and site stay as they were.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The person check runs first. The amount is then parsed with the current culture, and
            // only values of zero or below are rejected: 0 fails, 0.01 passes.
            if (txtKisiId.Text == "")
                MessageBox.Show("Tahsilat yapılacak bağımsız bölüm seçilmeli");
            else if (double.Parse(txtTutar.Text) <= 0)
                MessageBox.Show("Girdiğiniz tutar sıfırdan küçük olamaz");
            else
            {
                string sql = "";
                if (anaform.yeniborc)
                    sql = "INSERT INTO tblKisiBorc (siteID,KisiBorc,KisiID,BorcTutar,Aciklama,Borctur,SonOdemeTarih) VALUES (@siteID,0,@KisiID,@BorcTutar,@Aciklama,@Borctur,@SonOdemeTarih)";
                else
                    sql = "UPDATE tblKisiBorc SET BorcTutar=@BorcTutar,Aciklama=@Aciklama,Borctur=@Borctur,SonOdemeTarih=@SonOdemeTarih WHERE ID=" + borclist.seciliborc;


                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    con.Open();
                    // The finally block closes the connection even when the command throws, so
                    // later handlers can open it again.
                    try
                    {
                        cmd.CommandText = sql;
                        cmd.Parameters.AddWithValue("@siteID", anaform.siteid);
                        cmd.Parameters.AddWithValue("@KisiID", txtKisiId.Text);
                        // The amount is stored as the number that the check above parsed, so a
                        // grouping separator is read as one: in Turkish "1.234,50" is 1234.5.
                        cmd.Parameters.AddWithValue("@BorcTutar", double.Parse(txtTutar.Text));
                        cmd.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                        cmd.Parameters.AddWithValue("@Borctur", cbTur.Text);
                        // Stored as date-only text in year-month-day order, without a time of day.
                        // borcdetay_Load_1 reads it back with DateTime.Parse.
                        cmd.Parameters.AddWithValue("@SonOdemeTarih", dateSonOdeme.Value.ToString("yyyy-MM-dd"));
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                MessageBox.Show("Tamamlandı");
                // Tells anaform about the change with the current time and clears its yenimesken
                // flag.
                anaform.onodemedenetle(DateTime.Now);
                anaform.yenimesken = false;
                // The cast finds the list form by name, so it needs borclist to be open.
                borclist frm= (borclist)Application.OpenForms["borclist"];
                frm.borcyukle();
                // A new record closes the form; an edited one stays open for further changes.
                if (anaform.yeniborc)
                    this.Close();
            }

        }

        /// <summary>
        /// The handler wired to Load. It fills the picker and the type list. In edit mode it reads
        /// the selected debt row and looks up its person to build the text "name - ParaBirimi",
        /// which goes into the picker and into the header after the amount formatted by
        /// anaform.para.
        /// </summary>
        private void borcdetay_Load_1(object sender, EventArgs e)
        {
            kisiyukle1();
            // The standard types are added before the stored type, so in edit mode the stored type
            // ends up last and Count - 1 selects it.
            cbTur.Items.AddRange(anaform.borclandirmatur);

            if (anaform.yeniborc)
            {
                btnSil.Visible = false;
                btnOdeme.Visible = false;
            }

            else
            {
                string isim = "";
                con.Open();

                string sql0 = "SELECT KisiID,BorcTutar,aciklama,sonodemetarih,Borctur FROM tblKisiBorc WHERE ID=" + borclist.seciliborc;
                SQLiteCommand cmd0 = new SQLiteCommand(sql0, anaform.con);
                using (SQLiteDataReader dr0 = cmd0.ExecuteReader())
                {
                    while (dr0.Read())
                    {
                        // Runs a second reader on the same connection while dr0 is still open. The
                        // last matching row sets isim.
                        SQLiteCommand cmd1 = new SQLiteCommand("SELECT AdiSoyadi,ParaBirimi FROM tblKisi WHERE ID=" + dr0[0].ToString(), con);
                        using (SQLiteDataReader dr1 = cmd1.ExecuteReader())
                        {
                            while (dr1.Read())
                            {
                                isim = dr1[0].ToString() + " - " + dr1[1].ToString();
                            }
                        }
                        pcIKisiSec.Text = isim;
                        txtKisiId.Text = dr0[0].ToString();
                        txtTutar.Text = dr0[1].ToString();
                        // The combo is drop-down-only, so the stored type is appended to make sure
                        // it can be selected even when it is missing from anaform.borclandirmatur.
                        // When it is already there, it appears twice.
                        cbTur.Items.Add(dr0[4].ToString());
                        cbTur.SelectedIndex = cbTur.Items.Count - 1;
                        dateSonOdeme.Value = DateTime.Parse(dr0[3].ToString());
                        txtAciklama.Text = dr0[2].ToString();
                        lblKisiBaslik.Text = anaform.para(dr0[1].ToString()) + " : " + isim;
                    }
                }
                con.Close();

            }

        }

        /// <summary>
        /// Asks for confirmation with No as the default button. On Yes, the row is only flagged
        /// silindi='True', not removed. The list is then refreshed and the form closed.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult dialog = MessageBox.Show("Bu kaydı silmek istediğinize emin misiniz?","Sil",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
            if (dialog == DialogResult.Yes)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    con.Open();
                    cmd.CommandText = "UPDATE tblKisiBorc SET silindi='True' WHERE ID=" + borclist.seciliborc;
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
                MessageBox.Show("Borç Kaydı silindi");
                borclist frm = (borclist)Application.OpenForms["borclist"];
                frm.borcyukle();
                this.Close();
            }
        }

        /// <summary>
        /// Shows the payment panel. The interest row is shown only when anaform.faizvarmi parses as
        /// true; bool.Parse accepts "True" or "False" in any case and throws on anything else. The
        /// handler is called directly because ValueChanged fires only when the date actually
        /// changes, and the amounts must be filled for the date already shown.
        /// </summary>
        private void btnOdeme_Click(object sender, EventArgs e)
        {
            pnlOdeme.Visible = true;
            pnlGecikmeFaizi.Visible = bool.Parse(anaform.faizvarmi);
            dateOdeme_ValueChanged(null, null);
        }

        /// <summary>
        /// In order: adds a tblkasaozet row with balance "0" and today's date, adds a tblborcodeme
        /// row with Borcodendi "0" for the chosen person, flags the debt as deleted, then refreshes
        /// the list. Each command opens and closes the connection separately.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            string sqlkasaozetekle = "INSERT INTO tblkasaozet(SiteID,KasaID,KasaBakiye,KasaZaman) VALUES(@SiteID,@KasaID,@KasaBakiye,@KasaZaman)";
            using (SQLiteCommand cmd = new SQLiteCommand(con))
            {
                con.Open();
                cmd.CommandText = sqlkasaozetekle;
                cmd.Parameters.AddWithValue("@SiteID", anaform.siteid);
                cmd.Parameters.AddWithValue("@KasaID", anaform.varsayilankasaid);
                cmd.Parameters.AddWithValue("@KasaBakiye", "0");
                cmd.Parameters.AddWithValue("@Tur", "0");
                cmd.Parameters.AddWithValue("@KasaZaman", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@Aciklama", pcIKisiSec.Text + " - " + txtAciklama.Text);
                cmd.Parameters.AddWithValue("@Tutar", txtTutar.Text);
                cmd.ExecuteNonQuery();
                con.Close();
            }

            string sqlborcodendiekle = "insert into tblborcodeme (SiteID,KisiID,Borcodendi,Aciklama,OdemeZaman,tur) values(@SiteID,@KisiID,@Borcodendi,@Aciklama,@OdemeZaman,@tur)";
            using (SQLiteCommand cmd = new SQLiteCommand(con))
            {
                con.Open();
                cmd.CommandText = sqlborcodendiekle;
                cmd.Parameters.AddWithValue("@SiteID", anaform.siteid);
                cmd.Parameters.AddWithValue("@KisiID", txtKisiId.Text);
                cmd.Parameters.AddWithValue("@Borcodendi", "0");
                cmd.Parameters.AddWithValue("@OdemeZaman", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@Aciklama", pcIKisiSec.Text + " - " + txtAciklama.Text);
                cmd.Parameters.AddWithValue("@Tutar", txtTutar.Text);
                cmd.ExecuteNonQuery();
                con.Close();
            }

            using (SQLiteCommand cmd = new SQLiteCommand(con))
            {
                con.Open();
                cmd.CommandText = "UPDATE tblKisiBorc SET silindi='True' WHERE ID=" + borclist.seciliborc;
                cmd.ExecuteNonQuery();
                con.Close();
            }
            MessageBox.Show("Tamamlandı");
            borclist frm = (borclist)Application.OpenForms["borclist"];
            frm.borcyukle();
        }

        private void btnMakbuz_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bu özellik henüz tamamlanmadı");
        }

        /// <summary>
        /// Posts the payable amount (debt plus interest) to anaform.kasayaisle for the chosen
        /// person, then calls anaform.odemealma with this debt's ID and the payment date. It then
        /// refreshes the list, closes this form and shows a receipt in a modal viewer.
        /// </summary>
        private void btnOdemeKaydet_Click(object sender, EventArgs e)
        {

            anaform.kasayaisle(0, cbTur.Text, dateOdeme.Value, decimal.Parse(txtOdemeYapTutar.Text), pcIKisiSec.Text + " - " + txtAciklama.Text + "", int.Parse(txtKisiId.Text));
            anaform.odemealma(int.Parse(borclist.seciliborc), dateOdeme.Value, pcIKisiSec.Text);
            MessageBox.Show("Tamamlandı");
            borclist frm = (borclist)Application.OpenForms["borclist"];
            frm.borcyukle();
            this.Close();
            // Receives zero or one row, because the query pins the payment ID to a single maximum.
            // The person appears as name " - " door, and the amount as anaform.para text followed
            // by anaform.yaziyaCevir text in parentheses. The receipt number is the payment's ID.
            List<kisiraporKisiMakbuz> raporlisteleme = new List<kisiraporKisiMakbuz>();
            raporlisteleme.Clear();
            con.Open();
            // The receipt holds the payment just recorded: the site's newest payment row.
            SQLiteCommand cmdrapor = new SQLiteCommand("SELECT K.AdiSoyadi,K.Kapi,KO.Aciklama,KO.Tarih,KO.Tutar,KO.ID FROM tblKisiOdeme KO INNER JOIN tblKisi K ON KO.KisiID=K.ID WHERE KO.siteID='" + anaform.siteid + "' AND KO.silindi='False' AND KO.ID=(SELECT MAX(ID) FROM tblKisiOdeme WHERE siteID=KO.siteID) ORDER BY KO.Tarih ASC", con);
            using (SQLiteDataReader dr = cmdrapor.ExecuteReader())
            {
                while (dr.Read())
                {
                    raporlisteleme.Add(new kisiraporKisiMakbuz()
                    {
                        adisoyadi = dr[0].ToString() + " - " + dr[1].ToString(),
                        aciklama = dr[2].ToString(),
                        tarih = anaform.tar(dr[3].ToString()),
                        tutar = anaform.para(dr[4].ToString()) + " (" + anaform.yaziyaCevir(dr[4].ToString()) + ")",
                        makbuzno = dr[5].ToString()
                    });
                }
            }
            con.Close();
            xryazdir frm2 = new xryazdir();
            Rep_KisiMakbuz rpr = new Rep_KisiMakbuz();
            // Hiding every parameter stops the viewer from prompting for values. The first three
            // are then set from the report header lines in anaform.
            foreach (DevExpress.XtraReports.Parameters.Parameter item in rpr.Parameters)
            {
                item.Visible = false;
            }
            rpr.Parameters[0].Value = anaform.raporsatir1;
            rpr.Parameters[1].Value = anaform.raporsatir2;
            rpr.Parameters[2].Value = anaform.raporsatir3;
            rpr.DataSource = raporlisteleme;
            frm2.documentViewer1.DocumentSource = rpr;
            // The document is built before ShowDialog so the viewer opens with the pages ready.
            rpr.CreateDocument();
            frm2.ShowDialog();
        }

        private void btnOdemeKapat_Click(object sender, EventArgs e)
        {
            pnlOdeme.Visible = false;
        }

        /// <summary>
        /// Interest comes from anaform.faizhesapla over the due date, the payment date and the debt
        /// amount. The payable sum is the debt plus the interest read back from txtFaizTutar; for
        /// example, a debt of 100 and interest of 2.5 give 102.5. This runs even when the interest
        /// row is hidden.
        /// </summary>
        private void dateOdeme_ValueChanged(object sender, EventArgs e)
        {
            txtFaizTutar.Text = (anaform.faizhesapla(dateSonOdeme.Value, dateOdeme.Value, decimal.Parse(txtTutar.Text))).ToString();
            decimal sonoda = decimal.Parse(txtTutar.Text) + decimal.Parse(txtFaizTutar.Text);
            txtOdemeYapTutar.Text = sonoda.ToString();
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
        /// Designer layout. It wires the handlers and hooks Load to borcdetay_Load_1. The payment
        /// panel starts hidden, the two amount boxes in it are read-only, and all three amount
        /// boxes use the numeric "n2" mask.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(borcdetay));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOdeme = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.pcIKisiSec = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupKisiler1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgKisiler1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtKisiAra1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dateSonOdeme = new System.Windows.Forms.DateTimePicker();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKisiId = new System.Windows.Forms.TextBox();
            this.txtTutar = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKisiBaslik = new System.Windows.Forms.Label();
            this.cbTur = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlOdeme = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dateOdeme = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOdemeYapTutar = new DevExpress.XtraEditors.TextEdit();
            this.btnOdemeKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdemeKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.label25 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlGecikmeFaizi = new System.Windows.Forms.Panel();
            this.txtFaizTutar = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcIKisiSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupKisiler1)).BeginInit();
            this.popupKisiler1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKisiler1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlOdeme.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemeYapTutar.Properties)).BeginInit();
            this.pnlGecikmeFaizi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaizTutar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOdeme);
            this.panel2.Controls.Add(this.BtnKapat);
            this.panel2.Controls.Add(this.btnSil);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 268);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(423, 42);
            this.panel2.TabIndex = 24;
            // 
            // btnOdeme
            // 
            this.btnOdeme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOdeme.ImageOptions.Image")));
            this.btnOdeme.Location = new System.Drawing.Point(177, 4);
            this.btnOdeme.Name = "btnOdeme";
            this.btnOdeme.Size = new System.Drawing.Size(75, 32);
            this.btnOdeme.TabIndex = 2;
            this.btnOdeme.Text = "Ödeme";
            this.btnOdeme.Click += new System.EventHandler(this.btnOdeme_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.ImageOptions.Image")));
            this.BtnKapat.Location = new System.Drawing.Point(333, 4);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(75, 32);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // btnSil
            // 
            this.btnSil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.ImageOptions.Image")));
            this.btnSil.Location = new System.Drawing.Point(96, 4);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(75, 32);
            this.btnSil.TabIndex = 1;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.Location = new System.Drawing.Point(12, 4);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 32);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // pcIKisiSec
            // 
            this.pcIKisiSec.EditValue = "Kişi Seçiniz";
            this.pcIKisiSec.Location = new System.Drawing.Point(86, 60);
            this.pcIKisiSec.Name = "pcIKisiSec";
            this.pcIKisiSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pcIKisiSec.Properties.Appearance.Options.UseBackColor = true;
            this.pcIKisiSec.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pcIKisiSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcIKisiSec.Properties.PopupControl = this.popupKisiler1;
            this.pcIKisiSec.Size = new System.Drawing.Size(321, 20);
            this.pcIKisiSec.TabIndex = 0;
            // 
            // popupKisiler1
            // 
            this.popupKisiler1.Controls.Add(this.dgKisiler1);
            this.popupKisiler1.Controls.Add(this.panel3);
            this.popupKisiler1.Location = new System.Drawing.Point(517, 63);
            this.popupKisiler1.Name = "popupKisiler1";
            this.popupKisiler1.Size = new System.Drawing.Size(236, 174);
            this.popupKisiler1.TabIndex = 30;
            // 
            // dgKisiler1
            // 
            this.dgKisiler1.AllowUserToAddRows = false;
            this.dgKisiler1.AllowUserToDeleteRows = false;
            this.dgKisiler1.AllowUserToResizeColumns = false;
            this.dgKisiler1.AllowUserToResizeRows = false;
            this.dgKisiler1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKisiler1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKisiler1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.dgKisiler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKisiler1.Location = new System.Drawing.Point(0, 37);
            this.dgKisiler1.MultiSelect = false;
            this.dgKisiler1.Name = "dgKisiler1";
            this.dgKisiler1.RowHeadersVisible = false;
            this.dgKisiler1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgKisiler1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKisiler1.Size = new System.Drawing.Size(236, 137);
            this.dgKisiler1.TabIndex = 10;
            this.dgKisiler1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKisiler1_CellClick);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "ID";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Adı Soyadı";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtKisiAra1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(236, 37);
            this.panel3.TabIndex = 9;
            // 
            // txtKisiAra1
            // 
            this.txtKisiAra1.Location = new System.Drawing.Point(5, 6);
            this.txtKisiAra1.Name = "txtKisiAra1";
            this.txtKisiAra1.Size = new System.Drawing.Size(227, 21);
            this.txtKisiAra1.TabIndex = 7;
            this.txtKisiAra1.TextChanged += new System.EventHandler(this.txtKisiAra1_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Kişi Seçimi";
            // 
            // dateSonOdeme
            // 
            this.dateSonOdeme.Location = new System.Drawing.Point(86, 236);
            this.dateSonOdeme.Name = "dateSonOdeme";
            this.dateSonOdeme.Size = new System.Drawing.Size(321, 20);
            this.dateSonOdeme.TabIndex = 3;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(86, 160);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(321, 63);
            this.txtAciklama.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Tutar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Açıklama";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Son Ödeme";
            // 
            // txtKisiId
            // 
            this.txtKisiId.Location = new System.Drawing.Point(442, 93);
            this.txtKisiId.Name = "txtKisiId";
            this.txtKisiId.Size = new System.Drawing.Size(54, 20);
            this.txtKisiId.TabIndex = 31;
            this.txtKisiId.Visible = false;
            // 
            // txtTutar
            // 
            this.txtTutar.EditValue = "0";
            this.txtTutar.Location = new System.Drawing.Point(86, 93);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTutar.Properties.Mask.EditMask = "n2";
            this.txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTutar.Size = new System.Drawing.Size(321, 20);
            this.txtTutar.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKisiBaslik);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 42);
            this.panel1.TabIndex = 32;
            // 
            // lblKisiBaslik
            // 
            this.lblKisiBaslik.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKisiBaslik.Location = new System.Drawing.Point(10, 7);
            this.lblKisiBaslik.Name = "lblKisiBaslik";
            this.lblKisiBaslik.Size = new System.Drawing.Size(412, 23);
            this.lblKisiBaslik.TabIndex = 0;
            this.lblKisiBaslik.Text = "Yeni Borç";
            // 
            // cbTur
            // 
            this.cbTur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTur.FormattingEnabled = true;
            this.cbTur.Location = new System.Drawing.Point(86, 126);
            this.cbTur.Name = "cbTur";
            this.cbTur.Size = new System.Drawing.Size(320, 21);
            this.cbTur.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Tür";
            // 
            // pnlOdeme
            // 
            this.pnlOdeme.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlOdeme.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnlOdeme.Controls.Add(this.panel7);
            this.pnlOdeme.Location = new System.Drawing.Point(48, 48);
            this.pnlOdeme.Name = "pnlOdeme";
            this.pnlOdeme.Size = new System.Drawing.Size(314, 197);
            this.pnlOdeme.TabIndex = 44;
            this.pnlOdeme.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Bisque;
            this.panel7.Controls.Add(this.dateOdeme);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.txtOdemeYapTutar);
            this.panel7.Controls.Add(this.btnOdemeKapat);
            this.panel7.Controls.Add(this.btnOdemeKaydet);
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.pnlGecikmeFaizi);
            this.panel7.Location = new System.Drawing.Point(4, 5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(306, 187);
            this.panel7.TabIndex = 0;
            // 
            // dateOdeme
            // 
            this.dateOdeme.Location = new System.Drawing.Point(101, 54);
            this.dateOdeme.Name = "dateOdeme";
            this.dateOdeme.Size = new System.Drawing.Size(180, 20);
            this.dateOdeme.TabIndex = 46;
            this.dateOdeme.ValueChanged += new System.EventHandler(this.dateOdeme_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.Location = new System.Drawing.Point(105, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 16);
            this.label15.TabIndex = 45;
            this.label15.Text = "Ödeme Al";
            // 
            // txtOdemeYapTutar
            // 
            this.txtOdemeYapTutar.EditValue = "0";
            this.txtOdemeYapTutar.Location = new System.Drawing.Point(101, 102);
            this.txtOdemeYapTutar.Name = "txtOdemeYapTutar";
            this.txtOdemeYapTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdemeYapTutar.Properties.Mask.EditMask = "n2";
            this.txtOdemeYapTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdemeYapTutar.Properties.ReadOnly = true;
            this.txtOdemeYapTutar.Size = new System.Drawing.Size(180, 20);
            this.txtOdemeYapTutar.TabIndex = 0;
            // 
            // btnOdemeKapat
            // 
            this.btnOdemeKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOdemeKapat.ImageOptions.Image")));
            this.btnOdemeKapat.Location = new System.Drawing.Point(206, 144);
            this.btnOdemeKapat.Name = "btnOdemeKapat";
            this.btnOdemeKapat.Size = new System.Drawing.Size(75, 32);
            this.btnOdemeKapat.TabIndex = 2;
            this.btnOdemeKapat.Text = "Kapat";
            this.btnOdemeKapat.Click += new System.EventHandler(this.btnOdemeKapat_Click);
            // 
            // btnOdemeKaydet
            // 
            this.btnOdemeKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOdemeKaydet.ImageOptions.Image")));
            this.btnOdemeKaydet.Location = new System.Drawing.Point(24, 144);
            this.btnOdemeKaydet.Name = "btnOdemeKaydet";
            this.btnOdemeKaydet.Size = new System.Drawing.Size(160, 32);
            this.btnOdemeKaydet.TabIndex = 1;
            this.btnOdemeKaydet.Text = "Ödemeyi Kaydet";
            this.btnOdemeKaydet.Click += new System.EventHandler(this.btnOdemeKaydet_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(26, 57);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(74, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Ödeme Tarihi";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 105);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Ödenecek Tutar";
            // 
            // pnlGecikmeFaizi
            // 
            this.pnlGecikmeFaizi.Controls.Add(this.txtFaizTutar);
            this.pnlGecikmeFaizi.Controls.Add(this.label27);
            this.pnlGecikmeFaizi.Location = new System.Drawing.Point(24, 71);
            this.pnlGecikmeFaizi.Name = "pnlGecikmeFaizi";
            this.pnlGecikmeFaizi.Size = new System.Drawing.Size(265, 35);
            this.pnlGecikmeFaizi.TabIndex = 49;
            // 
            // txtFaizTutar
            // 
            this.txtFaizTutar.EditValue = "0";
            this.txtFaizTutar.Location = new System.Drawing.Point(77, 6);
            this.txtFaizTutar.Name = "txtFaizTutar";
            this.txtFaizTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFaizTutar.Properties.Mask.EditMask = "n2";
            this.txtFaizTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFaizTutar.Properties.ReadOnly = true;
            this.txtFaizTutar.Size = new System.Drawing.Size(180, 20);
            this.txtFaizTutar.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(-3, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Gecikme Faizi";
            // 
            // borcdetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 310);
            this.Controls.Add(this.pnlOdeme);
            this.Controls.Add(this.cbTur);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.popupKisiler1);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.dateSonOdeme);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pcIKisiSec);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.txtKisiId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "borcdetay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Borç Detay";
            this.Load += new System.EventHandler(this.borcdetay_Load_1);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcIKisiSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupKisiler1)).EndInit();
            this.popupKisiler1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKisiler1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlOdeme.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemeYapTutar.Properties)).EndInit();
            this.pnlGecikmeFaizi.ResumeLayout(false);
            this.pnlGecikmeFaizi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaizTutar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One receipt line for Rep_KisiMakbuz. Every field is already formatted text, so the
        /// report prints the values without converting them.
        /// </summary>
        public class kisiraporKisiMakbuz
        {
            public string tarih { get; set; }
            public string adisoyadi { get; set; }
            public string aciklama { get; set; }
            public string tutar { get; set; }
            public string makbuzno { get; set; }
        }
    }
}
