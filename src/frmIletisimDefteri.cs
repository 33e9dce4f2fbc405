/*
 * Shows one site's contact book from the SQLite table iletisimdefteri in a grid, and lets the user
 * search, add, edit and delete entries. defteryukle fills the grid and the group list from the
 * shared connection, and each handler opens that connection around its own query and closes it
 * afterwards. The pop-up panel pnlKutu serves both new and edited entries: the visibility of
 * lblYeniKayit picks insert or update, and defteriid names the row an update targets. After a save
 * or delete, the grid is reloaded from the database instead of being patched in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace YONETICIv02
{
    public class frmIletisimDefteri : Form
    {

        /// <summary>
        /// Taken from anaform at type initialisation and shared by all handlers; each one opens it
        /// before its query and closes it after, so it is expected to be closed whenever a handler
        /// starts.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
        /// <summary>
        /// Id of the row last loaded by the edit handler; it stays "" until then and keeps its
        /// value after later new-record actions, where the insert SQL ignores it.
        /// </summary>
        private string defteriid = "";

        private IContainer components = null;
        private Panel panel1;
        private TextBox txtArama;
        private Label label5;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton1;
        private CheckBox checkBox1;
        private Panel pnlKutu;
        private Panel panel2;
        private SimpleButton BtnKapat;
        private SimpleButton btnKaydet;
        private TextBox txtAciklama;
        private TextBox txtAdiSoyadi;
        private Label label10;
        private Label label2;
        private Label lblYeniKayit;
        private Label label8;
        private DataGridView dgRehber;
        private GroupControl groupControl1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewCheckBoxColumn Column14;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column7;
        private SimpleButton btnwa2;
        private SimpleButton btnwa1;
        private MaskedTextBox txtTelefon2;
        private MaskedTextBox txtTelefon1;
        private Label label7;
        private Label label6;
        private TextBox txtAdres;
        private TextBox txtEposta;
        private Label label3;
        private Label label1;
        private ComboBox txtGrupAdi;
        
        public frmIletisimDefteri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid and the group list from the database for the current site, filtered by
        /// the search box.
        /// </summary>
        public void defteryukle()
        {
            dgRehber.Rows.Clear();
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand("select * from iletisimdefteri where siteid = " + anaform.siteid + " and (adisoyadi Like @ara or grupadi Like @ara"
                        + " or tel1 Like @ara or tel2 Like @ara or adres Like @ara or eposta Like @ara or aciklama Like @ara)", con);
            // The search text is wrapped in % so it matches anywhere in any of the seven columns;
            // an empty box gives "%%", which matches any non-null text.
            cmd.Parameters.AddWithValue("@ara", "%" + txtArama.Text + "%");
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Reader columns are mapped by position into the grid's cells 0 to 8, with
                    // cell 1 fixed to false for the selection checkbox; the edit and delete
                    // handlers read the cells back by these same indexes.
                    dgRehber.Rows.Add(reader[0].ToString(), false, reader[5].ToString(), reader[2].ToString(), reader[3].ToString(), reader[4].ToString(), reader[6].ToString(), reader[7].ToString(), reader[8].ToString());
                }
            }
            // The combo's choices are the distinct group names already stored for the site, so a
            // group can be reused by picking it.
            txtGrupAdi.Items.Clear();
            cmd = new SQLiteCommand("SELECT distinct grupadi from iletisimdefteri where siteid = " + anaform.siteid + " order by grupadi", con);
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    txtGrupAdi.Items.Add(reader[0].ToString());
                }
            }
            con.Close();
        }

        private void IletisimDefteri_Load(object sender, EventArgs e)
        {
            defteryukle();
        }

        /// <summary>
        /// Copies the selected row's cells into the edit fields and hides the red label, which
        /// makes the next save an update of defteriid. With MultiSelect off and full-row selection,
        /// SelectedRows[0] is the single chosen row.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (dgRehber.Rows.Count > 0)
            {
                defteriid = dgRehber.SelectedRows[0].Cells[0].Value.ToString();
                txtGrupAdi.Text = dgRehber.SelectedRows[0].Cells[2].Value.ToString();
                txtAdiSoyadi.Text = dgRehber.SelectedRows[0].Cells[3].Value.ToString();
                txtTelefon1.Text = dgRehber.SelectedRows[0].Cells[4].Value.ToString();
                txtTelefon2.Text = dgRehber.SelectedRows[0].Cells[5].Value.ToString();
                txtAdres.Text = dgRehber.SelectedRows[0].Cells[6].Value.ToString();
                txtEposta.Text = dgRehber.SelectedRows[0].Cells[7].Value.ToString();
                txtAciklama.Text = dgRehber.SelectedRows[0].Cells[8].Value.ToString();
                pnlKutu.Visible = true;
                lblYeniKayit.Visible = false;
            }
        }

        /// <summary>
        /// Clears the fields and shows the red label, so the next save inserts a new row.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            txtGrupAdi.Text = "";
            txtAdiSoyadi.Text = "";
            txtTelefon1.Text = "";
            txtTelefon2.Text = "";
            txtAdres.Text = "";
            txtEposta.Text = "";
            txtAciklama.Text = "";
            pnlKutu.Visible = true;
            lblYeniKayit.Visible = true;
        }

        /// <summary>
        /// Hides the panel without writing anything; the fields keep their text until the next new
        /// or edit action.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            pnlKutu.Visible = false;
            lblYeniKayit.Visible = false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string sorgu;
            // The visible red label is the mode flag: simpleButton1_Click shows it for a new
            // record, and an edit hides it so the row is updated by defteriid.
            if (lblYeniKayit.Visible)
            {
                sorgu = "insert into iletisimdefteri (siteid, adisoyadi, tel1, tel2, grupadi, adres, eposta, aciklama) values (@siteid, @adisoyadi, @tel1, @tel2, @grupadi, @adres, @eposta, @aciklama)";
            }
            else
            {
                sorgu = "update iletisimdefteri set siteid=@siteid, adisoyadi=@adisoyadi, tel1=@tel1, tel2=@tel2, grupadi=@grupadi, adres=@adres, eposta=@eposta, aciklama=@aciklama where defteriid=@defteriid";
            }
            using (var cmd = new SQLiteCommand(con))
            {
                con.Open();
                cmd.CommandText = sorgu;
                // Every parameter is bound for both statements; the insert simply has no
                // @defteriid in its SQL.
                cmd.Parameters.AddWithValue("siteid", anaform.siteid);
                cmd.Parameters.AddWithValue("adisoyadi", txtAdiSoyadi.Text);
                cmd.Parameters.AddWithValue("tel1", txtTelefon1.Text);
                cmd.Parameters.AddWithValue("tel2", txtTelefon2.Text);
                cmd.Parameters.AddWithValue("grupadi", txtGrupAdi.Text);
                cmd.Parameters.AddWithValue("adres", txtAdres.Text);
                cmd.Parameters.AddWithValue("eposta", txtEposta.Text);
                cmd.Parameters.AddWithValue("aciklama", txtAciklama.Text);
                cmd.Parameters.AddWithValue("defteriid", defteriid);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            // The grid is reloaded so the saved entry and any new group name show up, and then the
            // panel is hidden.
            MessageBox.Show("KAYIT BAŞARI İLE KAYDEDİLDİ");
            defteryukle();
            pnlKutu.Visible = false;
            lblYeniKayit.Visible = false;
        }

        private void dgRehber_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell reuses the edit handler; it never reads its sender or
            // arguments.
            simpleButton3_Click(null, null);
        }

        private void btnwa1_Click(object sender, EventArgs e)
        {
            // Strips spaces from the phone text and prefixes "9" before passing the address to the
            // shell; for example, "532 111 22 33" becomes 95321112233.
            System.Diagnostics.Process.Start("https://api.whatsapp.com/send?phone=9" + txtTelefon1.Text.Replace(" ", ""));
        }

        private void btnwa2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://api.whatsapp.com/send?phone=9" + txtTelefon2.Text.Replace(" ", ""));
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the checkbox cell of every grid row to the header box's state, which the delete
            // handler reads.
            for (int i = 0; i < dgRehber.Rows.Count; i++)
            {
                dgRehber.Rows[i].Cells[1].Value = checkBox1.Checked;
            }
        }

        private void txtArama_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text queries the database again.
            defteryukle();
        }

        /// <summary>
        /// Deletes every row whose checkbox cell is ticked, one DELETE with its own open and close
        /// per row, and counts them for the message.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            DialogResult dialog = MessageBox.Show("SEÇİLİ RECORDLARI SİLMEK İSTİYORMUSUNUZ ?", "DİKKAT !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialog == System.Windows.Forms.DialogResult.Yes)
            {
                int silinen = 0;
                for (int i = 0; i < dgRehber.RowCount; i++)
                {
                    // Convert.ToBoolean treats a null cell value as false, so an untouched row is
                    // skipped.
                    if (Convert.ToBoolean(dgRehber.Rows[i].Cells[1].Value) == true)
                    {
                        using (var cmd = new SQLiteCommand(con))
                        {
                            con.Open();
                            cmd.CommandText = "DELETE FROM iletisimdefteri where defteriid=@defteriid";
                            cmd.Parameters.AddWithValue("defteriid", dgRehber.Rows[i].Cells[0].Value);
                            cmd.ExecuteNonQuery();
                            con.Close();
                            silinen++;
                        }
                    }
                }
                if (silinen == 0)
                    MessageBox.Show("ETKİLENEN SATIR NO 0");
                else
                    MessageBox.Show(silinen.ToString() + " ADET RECORDLAR SİLİNDİ");
                // The grid is rebuilt even when nothing was deleted, which also clears every
                // checkbox.
                defteryukle();
            }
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
        /// The grid's column order must match the cell indexes used in defteryukle and the
        /// handlers; the hidden No, Telefon 2, Adres and E-Posta columns still hold values for the
        /// edit form. pnlKutu and lblYeniKayit start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIletisimDefteri));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.txtArama = new TextBox();
            this.label5 = new Label();
            this.checkBox1 = new CheckBox();
            this.pnlKutu = new Panel();
            this.panel2 = new Panel();
            this.txtGrupAdi = new ComboBox();
            this.btnwa2 = new SimpleButton();
            this.btnwa1 = new SimpleButton();
            this.txtTelefon2 = new MaskedTextBox();
            this.txtTelefon1 = new MaskedTextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.BtnKapat = new SimpleButton();
            this.btnKaydet = new SimpleButton();
            this.txtAciklama = new TextBox();
            this.txtAdres = new TextBox();
            this.txtEposta = new TextBox();
            this.txtAdiSoyadi = new TextBox();
            this.label10 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblYeniKayit = new Label();
            this.label8 = new Label();
            this.dgRehber = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewCheckBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.groupControl1 = new GroupControl();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panel1.SuspendLayout();
            this.pnlKutu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgRehber)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtArama);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new Point(232, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(108, 55);
            this.panel1.TabIndex = 11;
            // 
            // txtArama
            // 
            this.txtArama.Location = new Point(3, 26);
            this.txtArama.Name = "txtArama";
            this.txtArama.Size = new Size(100, 21);
            this.txtArama.TabIndex = 0;
            this.txtArama.TextChanged += new EventHandler(this.txtArama_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(30, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(43, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Ara :";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.White;
            this.checkBox1.Font = new Font("", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.checkBox1.Location = new Point(6, 92);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(43, 15);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "Tümü";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // pnlKutu
            // 
            this.pnlKutu.Anchor = AnchorStyles.Top;
            this.pnlKutu.BackColor = SystemColors.ActiveCaptionText;
            this.pnlKutu.Controls.Add(this.panel2);
            this.pnlKutu.Location = new Point(138, 131);
            this.pnlKutu.Name = "pnlKutu";
            this.pnlKutu.Size = new Size(533, 263);
            this.pnlKutu.TabIndex = 22;
            this.pnlKutu.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Linen;
            this.panel2.Controls.Add(this.txtGrupAdi);
            this.panel2.Controls.Add(this.btnwa2);
            this.panel2.Controls.Add(this.btnwa1);
            this.panel2.Controls.Add(this.txtTelefon2);
            this.panel2.Controls.Add(this.txtTelefon1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.BtnKapat);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Controls.Add(this.txtAciklama);
            this.panel2.Controls.Add(this.txtAdres);
            this.panel2.Controls.Add(this.txtEposta);
            this.panel2.Controls.Add(this.txtAdiSoyadi);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblYeniKayit);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(527, 254);
            this.panel2.TabIndex = 0;
            // 
            // txtGrupAdi
            // 
            this.txtGrupAdi.FormattingEnabled = true;
            this.txtGrupAdi.Location = new Point(340, 35);
            this.txtGrupAdi.Name = "txtGrupAdi";
            this.txtGrupAdi.Size = new Size(149, 21);
            this.txtGrupAdi.TabIndex = 5;
            // 
            // btnwa2
            // 
            this.btnwa2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnwa2.ImageOptions.Image = ((Image)(resources.GetObject("btnwa2.ImageOptions.Image")));
            this.btnwa2.Location = new Point(218, 83);
            this.btnwa2.Name = "btnwa2";
            this.btnwa2.Size = new Size(27, 20);
            this.btnwa2.TabIndex = 4;
            this.btnwa2.Click += new EventHandler(this.btnwa2_Click);
            // 
            // btnwa1
            // 
            this.btnwa1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnwa1.ImageOptions.Image = ((Image)(resources.GetObject("btnwa1.ImageOptions.Image")));
            this.btnwa1.Location = new Point(218, 59);
            this.btnwa1.Name = "btnwa1";
            this.btnwa1.Size = new Size(27, 20);
            this.btnwa1.TabIndex = 2;
            this.btnwa1.Click += new EventHandler(this.btnwa1_Click);
            // 
            // txtTelefon2
            // 
            this.txtTelefon2.Location = new Point(93, 83);
            this.txtTelefon2.Mask = "";
            this.txtTelefon2.Name = "txtTelefon2";
            this.txtTelefon2.Size = new Size(124, 20);
            this.txtTelefon2.TabIndex = 3;
            // 
            // txtTelefon1
            // 
            this.txtTelefon1.BeepOnError = true;
            this.txtTelefon1.Location = new Point(93, 59);
            this.txtTelefon1.Mask = "";
            this.txtTelefon1.Name = "txtTelefon1";
            this.txtTelefon1.Size = new Size(124, 20);
            this.txtTelefon1.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(35, 62);
            this.label7.Name = "label7";
            this.label7.Size = new Size(58, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "Telefon 1 :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(35, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(58, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Telefon 2 :";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.Image = ((Image)(resources.GetObject("BtnKapat.ImageOptions.Image")));
            this.BtnKapat.Location = new Point(414, 215);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new Size(75, 32);
            this.BtnKapat.TabIndex = 10;
            this.BtnKapat.Text = "Vazgeç";
            this.BtnKapat.Click += new EventHandler(this.BtnKapat_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.Image = ((Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.Location = new Point(40, 215);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 32);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new Point(93, 117);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(396, 77);
            this.txtAciklama.TabIndex = 8;
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new Point(340, 83);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new Size(149, 20);
            this.txtAdres.TabIndex = 7;
            // 
            // txtEposta
            // 
            this.txtEposta.Location = new Point(340, 59);
            this.txtEposta.Name = "txtEposta";
            this.txtEposta.Size = new Size(149, 20);
            this.txtEposta.TabIndex = 6;
            // 
            // txtAdiSoyadi
            // 
            this.txtAdiSoyadi.Location = new Point(93, 36);
            this.txtAdiSoyadi.Name = "txtAdiSoyadi";
            this.txtAdiSoyadi.Size = new Size(149, 20);
            this.txtAdiSoyadi.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(37, 119);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Açıklama :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(296, 86);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Adres :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Adı Soyadı :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(290, 62);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "E-Posta :";
            // 
            // lblYeniKayit
            // 
            this.lblYeniKayit.AutoSize = true;
            this.lblYeniKayit.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblYeniKayit.ForeColor = Color.Red;
            this.lblYeniKayit.Location = new Point(93, 16);
            this.lblYeniKayit.Name = "lblYeniKayit";
            this.lblYeniKayit.Size = new Size(76, 13);
            this.lblYeniKayit.TabIndex = 0;
            this.lblYeniKayit.Text = "Yeni Kayıt";
            this.lblYeniKayit.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(282, 39);
            this.label8.Name = "label8";
            this.label8.Size = new Size(54, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Grup :";
            // 
            // dgRehber
            // 
            this.dgRehber.AllowUserToAddRows = false;
            this.dgRehber.AllowUserToDeleteRows = false;
            this.dgRehber.AllowUserToResizeColumns = false;
            this.dgRehber.AllowUserToResizeRows = false;
            this.dgRehber.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgRehber.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgRehber.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRehber.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column14,
            this.Column8,
            this.Column3,
            this.Column6,
            this.Column2,
            this.Column4,
            this.Column5,
            this.Column7});
            this.dgRehber.Dock = DockStyle.Fill;
            this.dgRehber.Location = new Point(0, 86);
            this.dgRehber.MultiSelect = false;
            this.dgRehber.Name = "dgRehber";
            this.dgRehber.RowHeadersVisible = false;
            this.dgRehber.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgRehber.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRehber.Size = new Size(860, 507);
            this.dgRehber.TabIndex = 24;
            this.dgRehber.CellDoubleClick += new DataGridViewCellEventHandler(this.dgRehber_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column14.HeaderText = "Seç";
            this.Column14.Name = "Column14";
            this.Column14.Width = 60;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column8.HeaderText = "Grup";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column3.FillWeight = 68.41216F;
            this.Column3.HeaderText = "Adı Soyadı";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column6.FillWeight = 218.9189F;
            this.Column6.HeaderText = "Telefon 1";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Telefon 2";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Adres";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "E-Posta";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column7
            // 
            this.Column7.FillWeight = 12.66892F;
            this.Column7.HeaderText = "Açıklama";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(860, 86);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "İletişim Defteri";
            // 
            // simpleButton4
            // 
            this.simpleButton4.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton4.Location = new Point(156, 23);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(70, 55);
            this.simpleButton4.TabIndex = 2;
            this.simpleButton4.Text = "Sil";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton3.ImageOptions.Image")));
            this.simpleButton3.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton3.Location = new Point(81, 23);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(70, 55);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "Düzenle";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton1.Location = new Point(6, 23);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(70, 55);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Yeni";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // frmIletisimDefteri
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(860, 593);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.pnlKutu);
            this.Controls.Add(this.dgRehber);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIletisimDefteri";
            this.Text = "İletişim Defteri";
            this.Load += new EventHandler(this.IletisimDefteri_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlKutu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.dgRehber)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
