/*
 * On load, lists the dwellings that have a resident through Ortak.IkametliMeskenler. Dağıt then
 * writes one charge per grid row through Ortak.BorcEkle and calls anaform.onodemedenetle.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>One amount of a charge type charged to the resident of every dwelling of the site.</summary>
    public class aidatdagit : Form
    {
        private ComboBox cbTur;
        private TextBox txtTutar;
        private TextBox txtAciklama;
        private DateTimePicker dateSonOdeme;
        private DataGridView dgMeskenler;

        public aidatdagit()
        {
            InitializeComponent();
        }

        private void aidatdagit_Load(object sender, EventArgs e)
        {
            Ortak.TurDoldur(cbTur, anaform.borclandirmatur);
            Ortak.Doldur(dgMeskenler, Ortak.IkametliMeskenler());
        }

        private void btnDagit_Click(object sender, EventArgs e)
        {
            decimal tutar;
            // Text that is not a number, zero, or a negative amount stops the form before anything
            // is written.
            if (!decimal.TryParse(txtTutar.Text, out tutar) || tutar <= 0)
            {
                MessageBox.Show("Tutar 0 dan büyük olmalıdır.");
                return;
            }
            foreach (DataGridViewRow row in dgMeskenler.Rows)
                Ortak.BorcEkle(row.Cells[2].Value, tutar, dateSonOdeme.Value, txtAciklama.Text, cbTur.Text);
            MessageBox.Show(dgMeskenler.Rows.Count + " daireye " + anaform.para(tutar.ToString()) + " dağıtıldı.");
            anaform.onodemedenetle(DateTime.Now);
        }

        private void InitializeComponent()
        {
            this.cbTur = Ortak.Ekle(this, new ComboBox(), "cbTur", 10, 10, 160, "Borç Türü :");
            this.txtTutar = Ortak.Ekle(this, new TextBox(), "txtTutar", 10, 38, 100, "Tutar :");
            this.txtAciklama = Ortak.Ekle(this, new TextBox(), "txtAciklama", 10, 66, 250, "Açıklama :");
            this.dateSonOdeme = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateSonOdeme", 10, 94, 120, "Son Ödeme :");
            Ortak.Ekle(this, new Button { Text = "Dağıt", Height = 28 }, "btnDagit", 120, 122, 120).Click += new EventHandler(this.btnDagit_Click);
            this.dgMeskenler = Ortak.Ekle(this, Ortak.Tablo("dgMeskenler", "No", "Daire", "Kişi No", "İkamet Eden"), "dgMeskenler", 10, 160, 460);
            this.dgMeskenler.Height = 240;
            this.dgMeskenler.Columns["Kişi No"].Visible = false;
            this.ClientSize = new System.Drawing.Size(480, 410);
            this.Name = "aidatdagit";
            this.Text = "Aidat Dağıt";
            this.Load += new EventHandler(this.aidatdagit_Load);
        }
    }
}
