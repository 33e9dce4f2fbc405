/*
 * Builds a dashboard page for the current site, whose name, user and id come from static fields on
 * anaform. On load it fills the clock labels, then opens the shared connection and fills three
 * things: the cash-box balance grid, four receivable and debt totals, and a grid of calendar
 * entries and unpaid cheques due within the next week. It closes the connection in a finally
 * block. A one-second timer keeps the date, time and weekday labels current. Buttons and
 * double-clicks open other forms as MDI children of the open anaform and then close this page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraEditors;

namespace YONETICIv02
{
    public class frmsabitsayfa : Form
    {
        
        public frmsabitsayfa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so it is read from anaform.con once when this class is first initialized and is
        /// shared by every instance; Load opens and closes it around its queries.
        /// </summary>
        public static SQLiteConnection con = anaform.con;


        


        private void frmsabitsayfa_Load(object sender, EventArgs e)
        {
            this.Text = anaform.siteadi;           
            lblSiteAdi.Text = anaform.siteadi;
            lblKullanici.Text = anaform.sitekisiadisoyadi;
            // Called directly with null arguments so the clock labels are filled at once instead
            // of waiting up to a second for the first timer tick.
            timer_Tick(null, null);
            //KASA ÖZET
            con.Open();
            try
            {
                double gelirtoplam=0, gidertoplam = 0;
                // One row per cash box linked to the site through kasalist; column 0 is the box id
                // used by the two SUM queries and column 1 is the name shown in the grid.
                SQLiteCommand komut = new SQLiteCommand("SELECT kasalar.id, kasalar.kasaismi FROM kasalist INNER JOIN kasalar ON kasalist.kasaid=kasalar.id WHERE kasalist.siteid=@siteid", con);
                komut.Parameters.AddWithValue("@siteid", anaform.siteid);
                SQLiteDataReader oku = komut.ExecuteReader();
                while (oku.Read())
                {
                    string gelir = "", gider = "";
                    SQLiteCommand komutgelir = new SQLiteCommand("SELECT sum(gelir) FROM kasahareketleri WHERE siteid=@siteid AND kasaid=@kasaid", con);
                    komutgelir.Parameters.AddWithValue("@siteid", anaform.siteid);
                    komutgelir.Parameters.AddWithValue("@kasaid", oku[0]);
                    SQLiteDataReader okugelir = komutgelir.ExecuteReader();
                    okugelir.Read();
                    gelir = okugelir[0].ToString();
                    if (gelir == "") gelir = "0";
                    okugelir.Close();
                    SQLiteCommand komutgider = new SQLiteCommand("SELECT sum(gider) FROM kasahareketleri WHERE siteid=@siteid AND kasaid=@kasaid", con);
                    komutgider.Parameters.AddWithValue("@siteid", anaform.siteid);
                    komutgider.Parameters.AddWithValue("@kasaid", oku[0]);
                    SQLiteDataReader okugider = komutgider.ExecuteReader();
                    okugider.Read();
                    gider = okugider[0].ToString() ?? "0";
                    if (gider == "") gider = "0";
                    okugider.Close();
                    // The balance is income minus expense, e.g. gelir 1500 and gider 400 give para
                    // of "1100"; the raw totals also feed the running sums for the final row.
                    dgKasaOzet.Rows.Add(
                        oku[1].ToString(),
                        anaform.para((Convert.ToDouble(gelir) - Convert.ToDouble(gider)).ToString())
                        );
                    gelirtoplam += Convert.ToDouble(gelir);
                    gidertoplam += Convert.ToDouble(gider);
                }
                oku.Close();
                // Added after the loop so the total row comes last; with no cash boxes it is the
                // only row and shows a balance of 0.
                dgKasaOzet.Rows.Add(
                    "TOPLAM BAKİYE",
                    anaform.para((gelirtoplam-gidertoplam).ToString())
                    );


                //Açık Alacak Toplamı Geçenler
                SQLiteCommand komutalacakgecenler = new SQLiteCommand("SELECT SUM(borc)-SUM(ÖDEME) FROM borclist WHERE siteid=@siteid AND kapandimi=0 AND vade<@bugun", con);
                komutalacakgecenler.Parameters.AddWithValue("@siteid", anaform.siteid);
                // Dates are passed as yyyy-MM-dd text and vade<@bugun keeps only open items due
                // before today, so one due today counts in the total below but not here; if either
                // SUM is NULL the difference is NULL and the empty check turns it into 0.
                komutalacakgecenler.Parameters.AddWithValue("@bugun", DateTime.Now.ToString("yyyy-MM-dd"));
                SQLiteDataReader okualacakgecenler = komutalacakgecenler.ExecuteReader();
                okualacakgecenler.Read();
                string alacakgecenler = okualacakgecenler[0].ToString() ?? "0";
                if (alacakgecenler == "") alacakgecenler = "0";
                txtAlacakGecenler.Text = anaform.para(alacakgecenler);
                okualacakgecenler.Close();

                //Açık Alacak Toplamı
                SQLiteCommand komutalacaktoplam = new SQLiteCommand("SELECT SUM(borc)-SUM(ÖDEME) FROM borclist WHERE siteid=@siteid AND kapandimi=0 ", con);
                // Same open-balance sum over borclist without the due-date filter.
                komutalacaktoplam.Parameters.AddWithValue("@siteid", anaform.siteid);
                SQLiteDataReader okualacaktoplam = komutalacaktoplam.ExecuteReader();
                okualacaktoplam.Read();
                string alacaktoplam = okualacaktoplam[0].ToString() ?? "0";
                if (alacaktoplam == "") alacaktoplam = "0";
                txtAlacakToplam.Text = anaform.para(alacaktoplam);
                okualacaktoplam.Close();

                //Açık Borç Toplamı Geçenler
                SQLiteCommand komutborcgecenler = new SQLiteCommand("SELECT SUM(gf.borc)-SUM(gf.ÖDEME) FROM genelfinans gf WHERE gf.siteid=@siteid AND gf.kapandimi=0 AND tur=1 AND gf.vade<@bugun", con);
                // Site debts come from genelfinans rows with tur=1, filtered like the receivables
                // above: still open and due before today.
                komutborcgecenler.Parameters.AddWithValue("@siteid", anaform.siteid);
                komutborcgecenler.Parameters.AddWithValue("@bugun", DateTime.Now.ToString("yyyy-MM-dd"));
                SQLiteDataReader okuborcgecenler = komutborcgecenler.ExecuteReader();
                okuborcgecenler.Read();
                string borcgecenler = okuborcgecenler[0].ToString() ?? "0";
                if (borcgecenler == "") borcgecenler = "0";
                txtSiteBorcGecenler.Text = anaform.para(borcgecenler);
                okuborcgecenler.Close();

                //Açık Borç Toplamı
                SQLiteCommand komutborctoplam = new SQLiteCommand("SELECT SUM(borc)-SUM(ÖDEME) FROM genelfinans WHERE tur=1 AND siteid=@siteid AND kapandimi=0 ", con);
                // Total open site debt for tur=1, regardless of due date.
                komutborctoplam.Parameters.AddWithValue("@siteid", anaform.siteid);
                SQLiteDataReader okuborctoplam = komutborctoplam.ExecuteReader();
                okuborctoplam.Read();
                string borctoplam = okuborctoplam[0].ToString() ?? "0";
                if (borctoplam == "") borctoplam = "0";
                txtSiteBorcToplam.Text = anaform.para(borctoplam);
                okuborctoplam.Close();

                // Cells in this column hold DateTime values, so this format only affects display
                // and the later sort stays chronological.
                dgAjandaBugun.Columns[0].DefaultCellStyle.Format = "dd MMMM yyyy";

                string tarih1 = DateTime.Now.ToString("yyyy-MM-dd");
                // BETWEEN is inclusive at both ends, so for values stored as yyyy-MM-dd the window
                // covers today and the following seven days, eight dates in all.
                string tarih2 = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd");


                SQLiteCommand komuttakvim = new SQLiteCommand("SELECT tarih, baslik FROM takvim WHERE tarih BETWEEN @tarih1 AND @tarih2 AND siteid=@siteid", con);
                komuttakvim.Parameters.AddWithValue("@tarih1", tarih1);
                komuttakvim.Parameters.AddWithValue("@tarih2", tarih2);
                komuttakvim.Parameters.AddWithValue("@siteid", anaform.siteid);
                SQLiteDataReader okutakvim = komuttakvim.ExecuteReader();
                while (okutakvim.Read())
                {
                    // The third value goes into the hidden Tür column, which
                    // dgAjandaBugun_CellDoubleClick reads to pick the form to open.
                    dgAjandaBugun.Rows.Add(
                        DateTime.Parse(okutakvim[0].ToString()),
                        "Adında bir ajandanız var: " + okutakvim[1].ToString(),
                        "takvim"
                        );

                }
                okutakvim.Close();

                // Only unpaid cheques (odendimi=0) in the same window; the SQL joins bank and
                // customer into the description text.
                SQLiteCommand komutcekler = new SQLiteCommand("SELECT vade, banka || ' Banka çek ödemelerini   |   Müşteri: ' || cari FROM cekler WHERE odendimi=0 AND vade BETWEEN @tarih1 AND @tarih2 AND siteid=@siteid", con);
                komutcekler.Parameters.AddWithValue("@tarih1", tarih1);
                komutcekler.Parameters.AddWithValue("@tarih2", tarih2);
                komutcekler.Parameters.AddWithValue("@siteid", anaform.siteid);
                SQLiteDataReader okucekler = komutcekler.ExecuteReader();
                while (okucekler.Read())
                {
                    dgAjandaBugun.Rows.Add(
                        DateTime.Parse(okucekler[0].ToString()),
                        "Aşağıda cari çek kayıt tablosu var. ( "+ okucekler[1].ToString(),
                        "çekler"
                        );
                }
                okucekler.Close();        

                // Sorted after both sources are added, so calendar entries and cheques interleave
                // by date instead of staying in query order.
                dgAjandaBugun.Sort(dgAjandaBugun.Columns["Column1"], ListSortDirection.Ascending);
            }
            finally
            {
                // Runs even if a query or conversion throws, so the shared connection is not left
                // open.
                con.Close();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            lblBugunTarih.Text = DateTime.Now.ToString("dd MMMM yyyy");
            lblBugunSaat.Text = DateTime.Now.ToString("HH:mm");
            // Uses the current culture, so month and weekday names follow the system language.
            lblBugunGun.Text = DateTime.Now.ToString("dddd");
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            // Looked up among the open forms rather than created, so nothing is shown if no acilis
            // form is open.
            var girisForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is acilis);
            var eskiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is anaform);
            if (girisForm != null)
            {
                girisForm.Show();

            }
            if (eskiForm != null)
            {
                // Set before Close so the flag already reads false while the main form closes.
                anaform.kapatkontrol = false;
                eskiForm.Close();
            }
        }

        private void btnBorclular_Click(object sender, EventArgs e)
        {
            var eskiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is anaform);
            // Opened inside the main form's MDI area, after which this page closes itself.
            borclist borclist = new borclist();
            borclist.MdiParent = eskiForm;
            borclist.Show();
            
            this.Close();
        }

        private void btnSiteBorc_Click(object sender, EventArgs e)
        {
            var eskiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is anaform);
            // Same pattern as the debtor list: child of the open anaform, then this page closes.
            frmSiteBorclari frmSiteBorclari = new frmSiteBorclari();
            frmSiteBorclari.MdiParent = eskiForm;
            frmSiteBorclari.Show();
            
            this.Close();
        }
               

        private void dgAjandaBugun_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Routes by the double-clicked row; a header double-click (row -1) opens nothing.
            // Any tag other than "takvim" opens frmSiteBorclari.
            if (e.RowIndex >= 0)
            {
                // Cells[2] is the hidden Tür column, holding "takvim" or "çekler" as set in Load.
                if (dgAjandaBugun.Rows[e.RowIndex].Cells[2].Value.ToString() == "takvim")
                {
                    var eskiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is anaform);
                    frmAjanda frmAjanda = new frmAjanda();
                    frmAjanda.MdiParent = eskiForm;
                    frmAjanda.Show();

                    this.Close();
                }
                else
                {
                    var eskiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is anaform);
                    frmSiteBorclari frmSiteBorclari = new frmSiteBorclari();
                    frmSiteBorclari.MdiParent = eskiForm;
                    frmSiteBorclari.Show();

                    this.Close();
                }
            }
        }

        
        /// <summary>
        /// Any double-click opens kasalist, including one on the header or on the TOPLAM BAKİYE
        /// row, since the row index is not checked.
        /// </summary>
        private void dgKasaOzet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var eskiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c is anaform);
            kasalist kasalist = new kasalist();
            kasalist.MdiParent = eskiForm;
            kasalist.Show();

            this.Close();
        }

        /// <summary>
        /// Owns the timer, which is created with this container, so Dispose below also disposes the
        /// timer.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Load, timer Tick, click and double-click
        /// handlers; the timer starts enabled with a 1000 ms interval, and Column3 is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmsabitsayfa));
            this.dgAjandaBugun = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.lblBugunSaat = new Label();
            this.lblBugunTarih = new Label();
            this.lblBugunGun = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.dgKasaOzet = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.groupBox4 = new GroupBox();
            this.btnDegistir = new Button();
            this.lblKullanici = new Label();
            this.lblSiteAdi = new Label();
            this.groupBox5 = new GroupBox();
            this.txtAlacakToplam = new TextBox();
            this.txtAlacakGecenler = new TextBox();
            this.btnBorclular = new Button();
            this.label7 = new Label();
            this.label9 = new Label();
            this.groupBox6 = new GroupBox();
            this.txtSiteBorcToplam = new TextBox();
            this.btnSiteBorc = new Button();
            this.txtSiteBorcGecenler = new TextBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.timer = new Timer(this.components);
            ((ISupportInitialize)(this.dgAjandaBugun)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.dgKasaOzet)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgAjandaBugun
            // 
            this.dgAjandaBugun.AllowUserToAddRows = false;
            this.dgAjandaBugun.AllowUserToDeleteRows = false;
            this.dgAjandaBugun.AllowUserToResizeColumns = false;
            this.dgAjandaBugun.AllowUserToResizeRows = false;
            this.dgAjandaBugun.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgAjandaBugun.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgAjandaBugun.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgAjandaBugun.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAjandaBugun.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgAjandaBugun.Location = new Point(12, 19);
            this.dgAjandaBugun.MultiSelect = false;
            this.dgAjandaBugun.Name = "dgAjandaBugun";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgAjandaBugun.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgAjandaBugun.RowHeadersVisible = false;
            this.dgAjandaBugun.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgAjandaBugun.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgAjandaBugun.Size = new Size(711, 114);
            this.dgAjandaBugun.TabIndex = 5;
            this.dgAjandaBugun.CellDoubleClick += new DataGridViewCellEventHandler(this.dgAjandaBugun_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "Tarih";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Açıklama";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Tür";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // lblBugunSaat
            // 
            this.lblBugunSaat.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblBugunSaat.Location = new Point(3, 45);
            this.lblBugunSaat.Name = "lblBugunSaat";
            this.lblBugunSaat.Size = new Size(233, 50);
            this.lblBugunSaat.TabIndex = 7;
            this.lblBugunSaat.Text = "00:00";
            this.lblBugunSaat.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBugunTarih
            // 
            this.lblBugunTarih.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblBugunTarih.Location = new Point(6, 16);
            this.lblBugunTarih.Name = "lblBugunTarih";
            this.lblBugunTarih.Size = new Size(230, 29);
            this.lblBugunTarih.TabIndex = 7;
            this.lblBugunTarih.Text = "Tarih";
            this.lblBugunTarih.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblBugunGun
            // 
            this.lblBugunGun.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblBugunGun.Location = new Point(6, 94);
            this.lblBugunGun.Name = "lblBugunGun";
            this.lblBugunGun.Size = new Size(230, 29);
            this.lblBugunGun.TabIndex = 7;
            this.lblBugunGun.Text = "Gün";
            this.lblBugunGun.TextAlign = ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblBugunGun);
            this.groupBox2.Controls.Add(this.lblBugunTarih);
            this.groupBox2.Controls.Add(this.lblBugunSaat);
            this.groupBox2.Location = new Point(502, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(244, 134);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgKasaOzet);
            this.groupBox3.Location = new Point(13, 172);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(237, 148);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kasa Özeti";
            // 
            // dgKasaOzet
            // 
            this.dgKasaOzet.AllowUserToAddRows = false;
            this.dgKasaOzet.AllowUserToDeleteRows = false;
            this.dgKasaOzet.AllowUserToResizeColumns = false;
            this.dgKasaOzet.AllowUserToResizeRows = false;
            this.dgKasaOzet.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKasaOzet.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgKasaOzet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgKasaOzet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKasaOzet.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgKasaOzet.Location = new Point(6, 19);
            this.dgKasaOzet.MultiSelect = false;
            this.dgKasaOzet.Name = "dgKasaOzet";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgKasaOzet.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgKasaOzet.RowHeadersVisible = false;
            this.dgKasaOzet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgKasaOzet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgKasaOzet.Size = new Size(225, 123);
            this.dgKasaOzet.TabIndex = 6;
            this.dgKasaOzet.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKasaOzet_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.HeaderText = "Kasa";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Padding = new Padding(0, 0, 10, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.HeaderText = "Bakiye";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnDegistir);
            this.groupBox4.Controls.Add(this.lblKullanici);
            this.groupBox4.Controls.Add(this.lblSiteAdi);
            this.groupBox4.Location = new Point(13, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(481, 134);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            // 
            // btnDegistir
            // 
            this.btnDegistir.Location = new Point(6, 100);
            this.btnDegistir.Name = "btnDegistir";
            this.btnDegistir.Size = new Size(75, 23);
            this.btnDegistir.TabIndex = 8;
            this.btnDegistir.Text = "Değiştir";
            this.btnDegistir.UseVisualStyleBackColor = true;
            this.btnDegistir.Click += new EventHandler(this.btnDegistir_Click);
            // 
            // lblKullanici
            // 
            this.lblKullanici.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblKullanici.Location = new Point(6, 66);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new Size(469, 29);
            this.lblKullanici.TabIndex = 7;
            this.lblKullanici.Text = "Kullanıcı";
            this.lblKullanici.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSiteAdi
            // 
            this.lblSiteAdi.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblSiteAdi.Location = new Point(6, 16);
            this.lblSiteAdi.Name = "lblSiteAdi";
            this.lblSiteAdi.Size = new Size(469, 50);
            this.lblSiteAdi.TabIndex = 7;
            this.lblSiteAdi.Text = "Site Adı";
            this.lblSiteAdi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtAlacakToplam);
            this.groupBox5.Controls.Add(this.txtAlacakGecenler);
            this.groupBox5.Controls.Add(this.btnBorclular);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new Point(261, 172);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(237, 148);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Alacaklar";
            // 
            // txtAlacakToplam
            // 
            this.txtAlacakToplam.Location = new Point(90, 74);
            this.txtAlacakToplam.Name = "txtAlacakToplam";
            this.txtAlacakToplam.ReadOnly = true;
            this.txtAlacakToplam.Size = new Size(136, 20);
            this.txtAlacakToplam.TabIndex = 9;
            this.txtAlacakToplam.Text = "0";
            this.txtAlacakToplam.TextAlign = HorizontalAlignment.Right;
            // 
            // txtAlacakGecenler
            // 
            this.txtAlacakGecenler.Location = new Point(90, 48);
            this.txtAlacakGecenler.Name = "txtAlacakGecenler";
            this.txtAlacakGecenler.ReadOnly = true;
            this.txtAlacakGecenler.Size = new Size(136, 20);
            this.txtAlacakGecenler.TabIndex = 9;
            this.txtAlacakGecenler.Text = "0";
            this.txtAlacakGecenler.TextAlign = HorizontalAlignment.Right;
            // 
            // btnBorclular
            // 
            this.btnBorclular.Location = new Point(91, 102);
            this.btnBorclular.Name = "btnBorclular";
            this.btnBorclular.Size = new Size(136, 23);
            this.btnBorclular.TabIndex = 8;
            this.btnBorclular.Text = "Borçlular";
            this.btnBorclular.UseVisualStyleBackColor = true;
            this.btnBorclular.Click += new EventHandler(this.btnBorclular_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 79);
            this.label7.Name = "label7";
            this.label7.Size = new Size(84, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Toplam Alacak:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(5, 51);
            this.label9.Name = "label9";
            this.label9.Size = new Size(85, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Vadesi Geçen:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtSiteBorcToplam);
            this.groupBox6.Controls.Add(this.btnSiteBorc);
            this.groupBox6.Controls.Add(this.txtSiteBorcGecenler);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Location = new Point(509, 172);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(237, 148);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Site Borçları";
            // 
            // txtSiteBorcToplam
            // 
            this.txtSiteBorcToplam.Location = new Point(91, 70);
            this.txtSiteBorcToplam.Name = "txtSiteBorcToplam";
            this.txtSiteBorcToplam.ReadOnly = true;
            this.txtSiteBorcToplam.Size = new Size(136, 20);
            this.txtSiteBorcToplam.TabIndex = 9;
            this.txtSiteBorcToplam.Text = "0";
            this.txtSiteBorcToplam.TextAlign = HorizontalAlignment.Right;
            // 
            // btnSiteBorc
            // 
            this.btnSiteBorc.Location = new Point(91, 102);
            this.btnSiteBorc.Name = "btnSiteBorc";
            this.btnSiteBorc.Size = new Size(136, 23);
            this.btnSiteBorc.TabIndex = 8;
            this.btnSiteBorc.Text = "Site Borçları";
            this.btnSiteBorc.UseVisualStyleBackColor = true;
            this.btnSiteBorc.Click += new EventHandler(this.btnSiteBorc_Click);
            // 
            // txtSiteBorcGecenler
            // 
            this.txtSiteBorcGecenler.Location = new Point(91, 44);
            this.txtSiteBorcGecenler.Name = "txtSiteBorcGecenler";
            this.txtSiteBorcGecenler.ReadOnly = true;
            this.txtSiteBorcGecenler.Size = new Size(136, 20);
            this.txtSiteBorcGecenler.TabIndex = 9;
            this.txtSiteBorcGecenler.Text = "0";
            this.txtSiteBorcGecenler.TextAlign = HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(5, 79);
            this.label10.Name = "label10";
            this.label10.Size = new Size(85, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Toplam Borç:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(5, 51);
            this.label11.Name = "label11";
            this.label11.Size = new Size(85, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Vadesi Geçen:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgAjandaBugun);
            this.groupBox1.Location = new Point(13, 326);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(733, 139);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Yaklaşan Ajanda";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top;
            this.panel1.BackColor = Color.SeaShell;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Location = new Point(60, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(759, 473);
            this.panel1.TabIndex = 9;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // frmsabitsayfa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(861, 490);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmsabitsayfa";
            this.ShowInTaskbar = false;
            this.Text = "Ana Sayfa";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmsabitsayfa_Load);
            ((ISupportInitialize)(this.dgAjandaBugun)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgKasaOzet)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DataGridView dgAjandaBugun;
        private Label lblBugunSaat;
        private Label lblBugunTarih;
        private Label lblBugunGun;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label lblKullanici;
        private Label lblSiteAdi;
        private GroupBox groupBox5;
        private Label label7;
        private Label label9;
        private GroupBox groupBox6;
        private Label label10;
        private Label label11;
        private Button btnDegistir;
        private GroupBox groupBox1;
        private DataGridView dgKasaOzet;
        private Button btnBorclular;
        private Button btnSiteBorc;
        private Panel panel1;
        private Timer timer;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private TextBox txtAlacakGecenler;
        private TextBox txtAlacakToplam;
        private TextBox txtSiteBorcToplam;
        private TextBox txtSiteBorcGecenler;
        /// <summary>
        /// Date column of the agenda grid; Load sets its display format and sorts the grid by it.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Hidden tag column used only to route double-clicks.
        /// </summary>
        private DataGridViewTextBoxColumn Column3;
    }
}
