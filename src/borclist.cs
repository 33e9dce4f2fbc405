/*
 * Lists the current site's debts from a SQLite database, joining each debt with its debtor, linked
 * file and file actions, and shows the total remaining amount beside the grid. borcyukle rebuilds
 * the grid. It runs on load, on every search keystroke and radio change, and after a delete or
 * close action. Editing hands the chosen debt to the detail dialog through the static seciliborc
 * field and the anaform.yeniborc flag. Printing copies the grid's current rows into BorcListesi
 * objects and shows them in a report viewer. All database work shares one static connection,
 * opened and closed by each method around its own commands.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace YONETICIv02
{
    public class borclist : Form
    {
        /// <summary>
        /// Shared with anaform rather than owned here, so each method here opens it only for its
        /// own commands and closes it again afterwards.
        /// </summary>
        public static SQLiteConnection con = anaform.con;

        /// <summary>
        /// Holds the ID text from grid column 0 of the debt being edited, set just before borcdetay
        /// is shown.
        /// </summary>
        public static string seciliborc = "";

        private DataGrid tablom = new DataGrid();

        private IContainer components = null;

        private GroupControl groupControl1;

        private DataGridView dataGridView1;

        private SimpleButton simpleButton4;

        private SimpleButton simpleButton3;

        private SimpleButton simpleButton1;

        private DataGridView dgBorclar;

        private CheckBox checkBox1;

        private Panel panel1;

        private TextBox txtArama;

        private Label label1;

        private Panel panel3;

        private TextBox txtToplamBorc;

        private Label label11;

        private RadioButton chkIcraTakibindekiler;

        private RadioButton chkSonOdemeGecenler;

        private RadioButton chkHepsi;

        private SimpleButton simpleButton2;

        private SimpleButton btnYazdir;

        private DataGridViewTextBoxColumn Column7;

        private DataGridViewCheckBoxColumn Column1;

        private DataGridViewTextBoxColumn Column2;

        private DataGridViewTextBoxColumn Column5;

        private DataGridViewTextBoxColumn Column3;

        private DataGridViewTextBoxColumn Column4;

        private DataGridViewTextBoxColumn Column6;

        private DataGridViewTextBoxColumn Column8;

        public borclist()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears and refills dgBorclar, then recolours the rows and sets the total. The left outer
        /// joins still drop debts that lack a debtor row for this site or a file action with one of
        /// the two listed titles, because the WHERE clause tests those joined columns. A debt with
        /// several matching file actions appears once per action.
        /// </summary>
        public void borcyukle()
        {
            double toplam = 0.0;
            string filtre = "";
            this.dgBorclar.Columns[5].DefaultCellStyle.Format = "dd.MM.yyyy";
            this.dgBorclar.Columns[6].DefaultCellStyle.Format = "N";
            // Only one fragment applies. The radio buttons share one container, so at most one is
            // checked, and "Hepsi" leaves the fragment empty.
            if (this.chkSonOdemeGecenler.Checked)
            {
                // The date is compared as text, so the cut-off is right only while
                // DosyaIslem.Tarih is stored in the same year-month-day form.
                filtre = " and Tarih < '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            }
            if (this.chkIcraTakibindekiler.Checked)
            {
                filtre = " and Dosyalar.SiraNo Is Not Null and IcraSira Is Not Null ";
            }
            this.dgBorclar.Rows.Clear();
            borclist.con.Open();
            try
            {
                // Only fixed fragments are concatenated into the SQL; the user's search text
                // reaches the query solely through the @arama parameter.
                SQLiteCommand cmd = new SQLiteCommand(string.Concat(new object[]
                {
                    "select Borclar.ID,Borclar.Aciklama, BorclarBorclu.AdiSoyadi,BorclarBorclu.Vade,BorclarBorclu.KalanMiktar, Dosyalar.SiraNo , DosyaIslem.Tarih,Dosyalar.IcraSira from Borclar left outer join BorclarBorclu on borclar.ID=BorclarBorclu.BorcID Left outer join Dosyalar on Dosyalar.ID=Borclar.DosyaID  left outer join DosyaIslem on DosyaIslem.DosyaID=Dosyalar.ID where Borclar.SilindiMi=0 and borclar.Aciklama Is Not Null and BorclarBorclu.SiteID=@siteid",
                    filtre,
                    " and (DosyaIslem.Title='Belirli duruşma günü' or DosyaIslem.Title='Durusma') and (BorclarBorclu.AdiSoyadi like '%' || @arama || '%' or Borclar.Aciklama Like '%' || @arama || '%' or Dosyalar.SiraNo Like '%' || @arama || '%') order by BorclarBorclu.Vade desc "
                }), borclist.con);
                cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
                cmd.Parameters.AddWithValue("@arama", this.txtArama.Text);
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Cell order must match the column order from InitializeComponent: ID,
                        // unchecked select flag, file number with action date, description,
                        // debtor, due date as DateTime, remaining amount as decimal, icra number.
                        this.dgBorclar.Rows.Add(new object[]
                        {
                            dr[0].ToString(),
                            false,
                            dr[5].ToString() + " - " + dr[6].ToString(),
                            dr[1].ToString(),
                            dr[2].ToString(),
                            DateTime.Parse(dr[3].ToString()),
                            Convert.ToDecimal(dr[4].ToString()),
                            dr[7].ToString()
                        });
                        // The total is summed from the raw reader value, not from the decimal
                        // cell, so the footer and the cells are converted separately.
                        toplam += Convert.ToDouble(dr[4]);
                    }
                }
            }
            finally
            {
                borclist.con.Close();
            }
            this.txtToplamBorc.Text = anaform.para(toplam.ToString());
            foreach (DataGridViewRow satir in this.dgBorclar.Rows)
            {
                // Example: at 10:00 the cut-off is 10:00 the previous day, so a debt due at
                // midnight yesterday is already coloured, while one due today is not.
                if ((DateTime)satir.Cells[5].Value < DateTime.Now.AddDays(-1.0))
                {
                    satir.DefaultCellStyle.BackColor = Color.LightSalmon;
                }
                // Checked after the overdue test, so yellow wins over salmon. A null icra number
                // reads as an empty string and stays uncoloured.
                if (satir.Cells[7].Value.ToString() == "0")
                {
                    satir.DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            base.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The flag tells the detail dialog to create a new debt rather than load seciliborc.
            anaform.yeniborc = true;
            new borcdetay().ShowDialog();
        }

        private void borclist_Load(object sender, EventArgs e)
        {
            this.borcyukle();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // FullRowSelect makes a clicked cell select its whole row, and SelectedRows[0]
            // supplies the ID from hidden column 0.
            if (this.dgBorclar.Rows.Count > 0)
            {
                anaform.yeniborc = false;
                borclist.seciliborc = this.dgBorclar.SelectedRows[0].Cells[0].Value.ToString();
                new borcdetay().ShowDialog();
            }
        }

        private void dgBorclar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit path; the handler ignores its arguments, so nulls are
            // passed.
            this.simpleButton3_Click(null, null);
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Seçilen borçlar silinecektir. Emin misiniz ?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                int silinen = 0;
                borclist.con.Open();
                // Removes the Borclar row outright, unlike the close action, which only flags it.
                // One command runs per ticked row.
                for (int i = 0; i < this.dgBorclar.RowCount; i++)
                {
                    if (Convert.ToBoolean(this.dgBorclar.Rows[i].Cells[1].Value))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(borclist.con))
                        {
                            cmd.CommandText = "delete from Borclar where ID=@id";
                            cmd.Parameters.AddWithValue("@id", this.dgBorclar.Rows[i].Cells[0].Value);
                            cmd.ExecuteNonQuery();
                            silinen++;
                        }
                    }
                }
                borclist.con.Close();
                if (silinen == 0)
                {
                    MessageBox.Show("Borç silme işlemi gerçekleşmedi..!");
                }
                else
                {
                    MessageBox.Show(silinen.ToString() + " adet borç başarıyla silinmiştir...");
                }
                // Reloading clears every tick, because borcyukle adds each row with its select
                // flag false.
                this.borcyukle();
            }
        }

        /// <summary>
        /// Ticks or unticks only the rows loaded now; rows from a later reload start unticked
        /// whatever this box shows.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgBorclar.Rows.Count; i++)
            {
                this.dgBorclar.Rows[i].Cells[1].Value = this.checkBox1.Checked;
            }
        }

        /// <summary>
        /// Each keystroke re-runs the whole query.
        /// </summary>
        private void txtArama_TextChanged(object sender, EventArgs e)
        {
            this.borcyukle();
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both the button turned off and the one
        /// turned on, so one switch reloads the grid twice.
        /// </summary>
        private void chkHepsi_CheckedChanged(object sender, EventArgs e)
        {
            this.borcyukle();
        }

        private void chkSonOdemeGecenler_CheckedChanged(object sender, EventArgs e)
        {
            this.borcyukle();
        }

        private void chkIcraTakibindekiler_CheckedChanged(object sender, EventArgs e)
        {
            this.borcyukle();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Seçilen borçlar kapatılacaktır. Emin misiniz ?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                int kapatilan = 0;
                borclist.con.Open();
                for (int i = 0; i < this.dgBorclar.RowCount; i++)
                {
                    if (Convert.ToBoolean(this.dgBorclar.Rows[i].Cells[1].Value))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(borclist.con))
                        {
                            // The load query lists only SilindiMi=0, so a closed debt leaves
                            // the list after the reload.
                            cmd.CommandText = "update Borclar set SilindiMi=1 where ID=@id";
                            cmd.Parameters.AddWithValue("@id", this.dgBorclar.Rows[i].Cells[0].Value);
                            cmd.ExecuteNonQuery();
                            kapatilan++;
                        }
                    }
                }
                borclist.con.Close();
                if (kapatilan == 0)
                {
                    MessageBox.Show("Borç kapatma işlemi gerçekleşmedi..!");
                }
                else
                {
                    MessageBox.Show(kapatilan.ToString() + " adet borç başarıyla kapatılmıştır...");
                }
                this.borcyukle();
            }
        }

        /// <summary>
        /// Builds the printout from the grid, not the database, so it follows the current filter
        /// and search. Rows are numbered from 1 in grid order.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            List<borclist.BorcListesi> list = new List<borclist.BorcListesi>();
            list.Clear();
            double toplam = 0.0;
            int sira = 1;
            for (int i = 0; i < this.dgBorclar.RowCount; i++)
            {
                borclist.BorcListesi borcListesi = new borclist.BorcListesi();
                borcListesi.sira = sira.ToString();
                sira++;
                list.Add(borcListesi);
                // "turadi" takes the combined file number and action date from column 2, while the
                // description and debtor come from columns 3 and 4.
                list[i].turadi = this.dgBorclar.Rows[i].Cells[2].Value.ToString();
                list[i].adisoyadi = this.dgBorclar.Rows[i].Cells[4].Value.ToString();
                list[i].aciklama = this.dgBorclar.Rows[i].Cells[3].Value.ToString();
                list[i].sonodeme = anaform.tar(this.dgBorclar.Rows[i].Cells[5].Value.ToString());
                list[i].tutar = anaform.para(this.dgBorclar.Rows[i].Cells[6].Value.ToString());
                // Recomputes the total from the grid cells so the report sums exactly the printed
                // rows.
                toplam += Convert.ToDouble(this.dgBorclar.Rows[i].Cells[6].Value.ToString());
            }
            xryazdir xryazdir = new xryazdir();
            Rep_BorcListesi rep_BorcListesi = new Rep_BorcListesi();
            // Hiding the parameters keeps them out of the viewer's parameter panel, since they are
            // all filled in below.
            foreach (DevExpress.XtraReports.Parameters.Parameter parameter in rep_BorcListesi.Parameters)
            {
                parameter.Visible = false;
            }
            rep_BorcListesi.Parameters["ustbaslik"].Value = anaform.raporsatir1;
            rep_BorcListesi.Parameters["ortabaslik"].Value = anaform.raporsatir2;
            rep_BorcListesi.Parameters["altbaslik"].Value = anaform.raporsatir3;
            rep_BorcListesi.Parameters["toplamtutar"].Value = anaform.para(toplam.ToString());
            rep_BorcListesi.Parameters["bugun"].Value = DateTime.Now.ToString("dd.MM.yyyy");
            string raporadi = "Dosyala Borç Listesi";
            // The icra test comes last, so it would win if both were checked. A search adds its
            // text, as in "Dosyala Borç Listesi <ali>" for the search "ali".
            if (this.chkSonOdemeGecenler.Checked)
            {
                raporadi = "Son Ödeme Tarihi Geçmiş Borç Listesi";
            }
            if (this.chkIcraTakibindekiler.Checked)
            {
                raporadi = "İcra Takibinde Olan Borçlar Listesi";
            }
            if (this.txtArama.Text.Length > 0)
            {
                raporadi = raporadi + " <" + this.txtArama.Text + ">";
            }
            rep_BorcListesi.Parameters["raporadi"].Value = raporadi;
            rep_BorcListesi.DataSource = list;
            xryazdir.documentViewer1.DocumentSource = rep_BorcListesi;
            // Builds the pages before the dialog opens, so the viewer shows them straight away.
            rep_BorcListesi.CreateDocument();
            xryazdir.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order below fixes the cell indexes 0–7 that loading, editing, the bulk
        /// actions and printing all read. Column7 (ID) and Column8 (icra number) are hidden.
        /// chkHepsi starts checked, so the first load has no filter.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(borclist));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.groupControl1 = new GroupControl();
            this.chkIcraTakibindekiler = new RadioButton();
            this.chkSonOdemeGecenler = new RadioButton();
            this.chkHepsi = new RadioButton();
            this.simpleButton2 = new SimpleButton();
            this.btnYazdir = new SimpleButton();
            this.panel3 = new Panel();
            this.txtToplamBorc = new TextBox();
            this.label11 = new Label();
            this.panel1 = new Panel();
            this.txtArama = new TextBox();
            this.label1 = new Label();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.checkBox1 = new CheckBox();
            this.dataGridView1 = new DataGridView();
            this.dgBorclar = new DataGridView();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewCheckBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            ((ISupportInitialize)this.dgBorclar).BeginInit();
            this.SuspendLayout();
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.chkIcraTakibindekiler);
            this.groupControl1.Controls.Add(this.chkSonOdemeGecenler);
            this.groupControl1.Controls.Add(this.chkHepsi);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.panel3);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(961, 86);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Kişi/Daire Borçları";
            this.chkIcraTakibindekiler.AutoSize = true;
            this.chkIcraTakibindekiler.Location = new Point(539, 63);
            this.chkIcraTakibindekiler.Name = "chkIcraTakibindekiler";
            this.chkIcraTakibindekiler.Size = new Size(129, 17);
            this.chkIcraTakibindekiler.TabIndex = 52;
            this.chkIcraTakibindekiler.TabStop = true;
            this.chkIcraTakibindekiler.Text = "İcra Takibindekiler";
            this.chkIcraTakibindekiler.UseVisualStyleBackColor = true;
            this.chkIcraTakibindekiler.CheckedChanged += new EventHandler(this.chkIcraTakibindekiler_CheckedChanged);
            this.chkSonOdemeGecenler.AutoSize = true;
            this.chkSonOdemeGecenler.Location = new Point(539, 43);
            this.chkSonOdemeGecenler.Name = "chkSonOdemeGecenler";
            this.chkSonOdemeGecenler.Size = new Size(154, 17);
            this.chkSonOdemeGecenler.TabIndex = 52;
            this.chkSonOdemeGecenler.TabStop = true;
            this.chkSonOdemeGecenler.Text = "Son Ödeme Tarihi Geçenler";
            this.chkSonOdemeGecenler.UseVisualStyleBackColor = true;
            this.chkSonOdemeGecenler.CheckedChanged += new EventHandler(this.chkSonOdemeGecenler_CheckedChanged);
            this.chkHepsi.AutoSize = true;
            this.chkHepsi.Checked = true;
            this.chkHepsi.Location = new Point(539, 23);
            this.chkHepsi.Name = "chkHepsi";
            this.chkHepsi.Size = new Size(54, 17);
            this.chkHepsi.TabIndex = 52;
            this.chkHepsi.TabStop = true;
            this.chkHepsi.Text = "Hepsi";
            this.chkHepsi.UseVisualStyleBackColor = true;
            this.chkHepsi.CheckedChanged += new EventHandler(this.chkHepsi_CheckedChanged);
            this.simpleButton2.ImageOptions.Image = (Image)resources.GetObject("simpleButton2.ImageOptions.Image");
            this.simpleButton2.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton2.Location = new Point(235, 23);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(70, 55);
            this.simpleButton2.TabIndex = 51;
            this.simpleButton2.Text = "Borç Kapat";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.btnYazdir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnYazdir.ImageOptions.Image = (Image)resources.GetObject("btnYazdir.ImageOptions.Image");
            this.btnYazdir.ImageOptions.Location = ImageLocation.TopCenter;
            this.btnYazdir.Location = new Point(893, 22);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new Size(63, 55);
            this.btnYazdir.TabIndex = 51;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtToplamBorc);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new Point(425, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(108, 55);
            this.panel3.TabIndex = 50;
            this.txtToplamBorc.Location = new Point(3, 26);
            this.txtToplamBorc.Name = "txtToplamBorc";
            this.txtToplamBorc.ReadOnly = true;
            this.txtToplamBorc.Size = new Size(100, 21);
            this.txtToplamBorc.TabIndex = 0;
            this.txtToplamBorc.TextAlign = HorizontalAlignment.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(8, 6);
            this.label11.Name = "label11";
            this.label11.Size = new Size(89, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Toplam Borç :";
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtArama);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(311, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(108, 55);
            this.panel1.TabIndex = 8;
            this.txtArama.Location = new Point(3, 26);
            this.txtArama.Name = "txtArama";
            this.txtArama.Size = new Size(100, 21);
            this.txtArama.TabIndex = 0;
            this.txtArama.TextChanged += new EventHandler(this.txtArama_TextChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ara :";
            this.simpleButton4.ImageOptions.Image = (Image)resources.GetObject("simpleButton4.ImageOptions.Image");
            this.simpleButton4.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton4.Location = new Point(159, 23);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(70, 55);
            this.simpleButton4.TabIndex = 2;
            this.simpleButton4.Text = "Sil";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            this.simpleButton3.ImageOptions.Image = (Image)resources.GetObject("simpleButton3.ImageOptions.Image");
            this.simpleButton3.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton3.Location = new Point(83, 23);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(70, 55);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "Düzenle";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.simpleButton1.ImageOptions.Image = (Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            this.simpleButton1.ImageOptions.Location = ImageLocation.TopCenter;
            this.simpleButton1.Location = new Point(7, 22);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(70, 55);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Yeni";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.checkBox1.BackColor = Color.White;
            this.checkBox1.Font = new Font(this.Font.FontFamily, 6.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.checkBox1.Location = new Point(3, 91);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(43, 15);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "Tümü";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(961, 468);
            this.dataGridView1.TabIndex = 3;
            this.dgBorclar.AllowUserToAddRows = false;
            this.dgBorclar.AllowUserToDeleteRows = false;
            this.dgBorclar.AllowUserToResizeColumns = false;
            this.dgBorclar.AllowUserToResizeRows = false;
            this.dgBorclar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(this.Font.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgBorclar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBorclar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBorclar.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column7,
                this.Column1,
                this.Column2,
                this.Column5,
                this.Column3,
                this.Column4,
                this.Column6,
                this.Column8
            });
            this.dgBorclar.Dock = DockStyle.Fill;
            this.dgBorclar.Location = new Point(0, 86);
            this.dgBorclar.MultiSelect = false;
            this.dgBorclar.Name = "dgBorclar";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font(this.Font.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgBorclar.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgBorclar.RowHeadersVisible = false;
            this.dgBorclar.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgBorclar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgBorclar.Size = new Size(961, 382);
            this.dgBorclar.TabIndex = 4;
            this.dgBorclar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgBorclar_CellDoubleClick);
            this.Column7.HeaderText = "No";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Seç";
            this.Column1.Name = "Column1";
            this.Column1.Width = 40;
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopLeft;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "Tür - Son Ödeme";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 250;
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column5.HeaderText = "Açıklama";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 110;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "Borçlu";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column4.HeaderText = "Son Ödeme";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 110;
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Padding = new Padding(0, 0, 10, 0);
            this.Column6.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column6.HeaderText = "Tutar";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column8.HeaderText = "İcra Sıra";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(961, 468);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.dgBorclar);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "borclist";
            this.Text = "Kişi/Daire Hareketleri";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.borclist_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            ((ISupportInitialize)this.dgBorclar).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One printed report row; every value is already formatted text.
        /// </summary>
        public class BorcListesi
        {
            public string sira { get; set; }

            public string adisoyadi { get; set; }

            public string turadi { get; set; }

            public string aciklama { get; set; }

            public string sonodeme { get; set; }

            public string tutar { get; set; }
        }
    }
}
