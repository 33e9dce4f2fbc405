/*
 * Edits one site's buildings and groups directly in the database, and saves its type lists and
 * interest setting in a single row update. The building grid drives the group grid: each selection
 * change and each building reload reruns gruplaryukle with the selected building's id, or "0" when
 * none is selected. The type lists are shown one per line and saved joined by '|'. After saving,
 * anaform.tanimlamayukle refreshes the shared values that the Load handler read.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The site's buildings, the groups of each building, the income, expense and charge type
    /// lists that anaform.tanimlamayukle splits on '|', and the late-payment interest (whether it
    /// is charged, "True"/"False", and its whole monthly percentage) that anaform.faizhesapla reads.
    /// </summary>
    public class frmSiteTanimlari : Form
    {
        private DataGridView dgBinalar;
        private DataGridView dgGruplar;
        private TextBox txtBinaAdi;
        private TextBox txtGrupAdi;
        private TextBox txtGelirTur;
        private TextBox txtGiderTur;
        private TextBox txtBorcTur;
        private CheckBox chkFaiz;
        private NumericUpDown numFaizOrani;

        public frmSiteTanimlari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the selected building's id cell as text, or "0" when nothing is selected, so the
        /// group query still runs with that id.
        /// </summary>
        string secilibina()
        {
            return dgBinalar.SelectedRows.Count > 0 ? Convert.ToString(dgBinalar.SelectedRows[0].Cells[0].Value) : "0";
        }

        private void binalaryukle()
        {
            // The rows are added once the connection is closed: selecting a building reloads the groups.
            Ortak.Doldur(dgBinalar, Ortak.Oku("SELECT binaid, binaadi FROM yonetim_binalar WHERE siteid=@p0 ORDER BY binaadi", anaform.siteid));
            gruplaryukle();
        }

        private void gruplaryukle()
        {
            Ortak.Doldur(dgGruplar, Ortak.Oku("SELECT gruplariid, gruplaradi FROM yonetim_gruplar WHERE siteid=@p0 AND binaid=@p1 ORDER BY gruplaradi", anaform.siteid, secilibina()));
        }

        private void frmSiteTanimlari_Load(object sender, EventArgs e)
        {
            binalaryukle();
            txtGelirTur.Lines = anaform.gelirtur;
            txtGiderTur.Lines = anaform.gidertur;
            txtBorcTur.Lines = anaform.borclandirmatur;
            // The text must be true or false in any letter case, the form bool.ToString writes on
            // save; any other text makes bool.Parse throw.
            chkFaiz.Checked = bool.Parse(anaform.faizvarmi);
            // short.Parse throws on a fraction, and a value above the control's Maximum of 100
            // throws when it is assigned.
            numFaizOrani.Value = short.Parse(anaform.faizoran);
        }

        private void btnBinaEkle_Click(object sender, EventArgs e)
        {
            if (txtBinaAdi.Text.Trim() == "") return;
            // The trimmed name is stored; a blank name is ignored without a message.
            Ortak.Calistir("INSERT INTO yonetim_binalar (binaadi, siteid) VALUES (@p0, @p1)", txtBinaAdi.Text.Trim(), anaform.siteid);
            txtBinaAdi.Text = "";
            binalaryukle();
        }

        private void btnBinaSil_Click(object sender, EventArgs e)
        {
            if (dgBinalar.SelectedRows.Count == 0) return;
            // The building's groups are deleted before the building, and both calls read the same
            // row, which is still selected.
            Ortak.Calistir("DELETE FROM yonetim_gruplar WHERE binaid=@p0", secilibina());
            Ortak.Calistir("DELETE FROM yonetim_binalar WHERE binaid=@p0", secilibina());
            binalaryukle();
        }

        private void btnGrupEkle_Click(object sender, EventArgs e)
        {
            // A group needs both a name and a selected building, because its binaid comes from
            // secilibina.
            if (txtGrupAdi.Text.Trim() == "" || dgBinalar.SelectedRows.Count == 0)
            {
                MessageBox.Show("Bina seçip grup adını giriniz!");
                return;
            }
            Ortak.Calistir("INSERT INTO yonetim_gruplar (gruplaradi, binaid, siteid) VALUES (@p0, @p1, @p2)", txtGrupAdi.Text.Trim(), secilibina(), anaform.siteid);
            txtGrupAdi.Text = "";
            gruplaryukle();
        }

        private void btnGrupSil_Click(object sender, EventArgs e)
        {
            if (dgGruplar.SelectedRows.Count == 0) return;
            // Deletes by the id in the first cell of the selected group row.
            Ortak.Calistir("DELETE FROM yonetim_gruplar WHERE gruplariid=@p0", dgGruplar.SelectedRows[0].Cells[0].Value.ToString());
            gruplaryukle();
        }

        static string liste(TextBox txt)
        {
            // Trims each line and drops the blank ones, so lines "Aidat ", "" and "Su" give
            // "Aidat|Su"; an empty box gives an empty string.
            return string.Join("|", txt.Lines.Select(l => l.Trim()).Where(l => l != ""));
        }

        private void btnTurKaydet_Click(object sender, EventArgs e)
        {
            // The five settings are written together; the check box is stored as "True" or "False"
            // and the rate is formatted "0" as a whole number, the forms the Load handler parses
            // back.
            Ortak.Calistir("UPDATE siteler SET sitegelirtur=@p0, sitegidertur=@p1, siteborclandirmatur=@p2, siteekaidattahsilatidurumu=@p3, siteaylikfaizorani=@p4 WHERE did=@p5", liste(txtGelirTur), liste(txtGiderTur), liste(txtBorcTur), chkFaiz.Checked.ToString(), numFaizOrani.Value.ToString("0"), anaform.siteid);
            // Reloads anaform's shared lists so that the values read from anaform match what was
            // just saved.
            anaform.tanimlamayukle();
            MessageBox.Show("Tanımlar kaydedildi.");
        }

        /// <summary>
        /// The titles are placed from two parallel arrays, basliklar and sutunlar, which must keep
        /// the same length.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgBinalar = Ortak.Ekle(this, Ortak.Tablo("dgBinalar", "No", "Bina Adı"), "dgBinalar", 10, 30, 200);
            this.dgGruplar = Ortak.Ekle(this, Ortak.Tablo("dgGruplar", "No", "Grup Adı"), "dgGruplar", 220, 30, 200);
            this.dgBinalar.Height = this.dgGruplar.Height = 250;
            this.txtBinaAdi = new TextBox { Name = "txtBinaAdi", Location = new System.Drawing.Point(10, 290), Size = new System.Drawing.Size(200, 21) };
            this.txtGrupAdi = new TextBox { Name = "txtGrupAdi", Location = new System.Drawing.Point(220, 290), Size = new System.Drawing.Size(200, 21) };
            this.txtGelirTur = new TextBox { Name = "txtGelirTur", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new System.Drawing.Point(440, 30), Size = new System.Drawing.Size(150, 250) };
            this.txtGiderTur = new TextBox { Name = "txtGiderTur", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new System.Drawing.Point(600, 30), Size = new System.Drawing.Size(150, 250) };
            this.txtBorcTur = new TextBox { Name = "txtBorcTur", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new System.Drawing.Point(760, 30), Size = new System.Drawing.Size(150, 250) };
            Button btnBinaEkle = new Button { Name = "btnBinaEkle", Text = "Bina Ekle", Location = new System.Drawing.Point(10, 318), Size = new System.Drawing.Size(97, 28) };
            Button btnBinaSil = new Button { Name = "btnBinaSil", Text = "Bina Sil", Location = new System.Drawing.Point(113, 318), Size = new System.Drawing.Size(97, 28) };
            Button btnGrupEkle = new Button { Name = "btnGrupEkle", Text = "Grup Ekle", Location = new System.Drawing.Point(220, 318), Size = new System.Drawing.Size(97, 28) };
            Button btnGrupSil = new Button { Name = "btnGrupSil", Text = "Grup Sil", Location = new System.Drawing.Point(323, 318), Size = new System.Drawing.Size(97, 28) };
            this.chkFaiz = Ortak.Ekle(this, new CheckBox { Text = "Gecikme Faizi Uygulansın" }, "chkFaiz", 440, 290, 300);
            this.numFaizOrani = Ortak.Ekle(this, new NumericUpDown { Maximum = 100 }, "numFaizOrani", 440, 318, 50, "Aylık Faiz (%) :");
            Button btnTurKaydet = new Button { Name = "btnTurKaydet", Text = "Türleri Kaydet", Location = new System.Drawing.Point(760, 290), Size = new System.Drawing.Size(150, 28) };
            btnBinaEkle.Click += new EventHandler(this.btnBinaEkle_Click);
            btnBinaSil.Click += new EventHandler(this.btnBinaSil_Click);
            btnGrupEkle.Click += new EventHandler(this.btnGrupEkle_Click);
            btnGrupSil.Click += new EventHandler(this.btnGrupSil_Click);
            btnTurKaydet.Click += new EventHandler(this.btnTurKaydet_Click);
            this.dgBinalar.SelectionChanged += (s, e) => gruplaryukle();
            string[] basliklar = { "Binalar", "Gruplar (seçili binanın)", "Gelir Türleri", "Gider Türleri", "Borçlandırma Türleri" };
            int[] sutunlar = { 10, 220, 440, 600, 760 };
            for (int i = 0; i < basliklar.Length; i++)
                this.Controls.Add(new Label { Text = basliklar[i], Location = new System.Drawing.Point(sutunlar[i], 10), AutoSize = true });
            this.Controls.AddRange(new Control[] { txtBinaAdi, txtGrupAdi, txtGelirTur, txtGiderTur, txtBorcTur, btnBinaEkle, btnBinaSil, btnGrupEkle, btnGrupSil, btnTurKaydet });
            this.ClientSize = new System.Drawing.Size(920, 360);
            this.Name = "frmSiteTanimlari";
            this.Text = "Site Tanımları";
            this.Load += new EventHandler(this.frmSiteTanimlari_Load);
        }
    }
}
