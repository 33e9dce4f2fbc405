/*
 * Charges metered consumption to residents. On Load the type picker is filled, and one grid row is
 * added per inhabited dwelling with both readings at "0". The user edits the readings and presses
 * Dağıt. Each row whose last reading exceeds the first is charged, and anaform.onodemedenetle runs
 * once after all rows.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// Metered consumption: each dwelling's previous and current readings and one unit price; the
    /// consumption times the price is charged to its resident.
    /// </summary>
    public class sayacdagit : Form
    {
        private ComboBox cbTur;
        private TextBox txtBirimFiyat;
        private TextBox txtAciklama;
        private DateTimePicker dateSonOdeme;
        private DataGridView dgSayaclar;

        public sayacdagit()
        {
            InitializeComponent();
        }

        private void sayacdagit_Load(object sender, EventArgs e)
        {
            Ortak.TurDoldur(cbTur, anaform.borclandirmatur);
            foreach (object[] mesken in Ortak.IkametliMeskenler())
                dgSayaclar.Rows.Add(mesken[0], mesken[1], mesken[2], mesken[3], "0", "0");
        }

        private void btnDagit_Click(object sender, EventArgs e)
        {
            decimal fiyat, ilk, son;
            // The unit price must parse and be positive, or nothing is charged.
            if (!decimal.TryParse(txtBirimFiyat.Text, out fiyat) || fiyat <= 0)
            {
                MessageBox.Show("Birim fiyatı giriniz!");
                return;
            }
            int adet = 0;
            foreach (DataGridViewRow row in dgSayaclar.Rows)
            {
                // Rows with an unparsable reading, or a last reading not above the first, are
                // skipped silently and not counted. For example, readings 120.5 → 130 at price 4.2
                // give 9.5 × 4.2 = 39.90.
                if (decimal.TryParse(Convert.ToString(row.Cells[4].Value), out ilk) && decimal.TryParse(Convert.ToString(row.Cells[5].Value), out son) && son > ilk)
                {
                    // The description carries both readings so each charge shows where its amount
                    // came from.
                    Ortak.BorcEkle(row.Cells[2].Value, Math.Round((son - ilk) * fiyat, 2), dateSonOdeme.Value, txtAciklama.Text + " (" + ilk + " - " + son + ")", cbTur.Text);
                    adet++;
                }
            }
            MessageBox.Show(adet + " daireye tüketim bedeli dağıtıldı.");
            // Runs after all charges are added, whether or not any row was charged.
            anaform.onodemedenetle(DateTime.Now);
        }

        private void InitializeComponent()
        {
            this.cbTur = Ortak.Ekle(this, new ComboBox(), "cbTur", 10, 10, 160, "Borç Türü :");
            this.txtBirimFiyat = Ortak.Ekle(this, new TextBox(), "txtBirimFiyat", 10, 38, 100, "Birim Fiyat :");
            this.txtAciklama = Ortak.Ekle(this, new TextBox(), "txtAciklama", 10, 66, 250, "Açıklama :");
            this.dateSonOdeme = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateSonOdeme", 10, 94, 120, "Son Ödeme :");
            Ortak.Ekle(this, new Button { Text = "Dağıt", Height = 28 }, "btnDagit", 120, 122, 120).Click += new EventHandler(this.btnDagit_Click);
            this.dgSayaclar = Ortak.Ekle(this, Ortak.Tablo("dgSayaclar", "No", "Daire", "Kişi No", "İkamet Eden", "İlk Endeks", "Son Endeks"), "dgSayaclar", 10, 160, 560);
            this.dgSayaclar.Height = 240;
            this.dgSayaclar.Columns["Kişi No"].Visible = false;
            this.dgSayaclar.Columns["İlk Endeks"].ReadOnly = false;
            this.dgSayaclar.Columns["Son Endeks"].ReadOnly = false;
            this.ClientSize = new System.Drawing.Size(580, 410);
            this.Name = "sayacdagit";
            this.Text = "Sayaçlı Tüketim Dağıt";
            this.Load += new EventHandler(this.sayacdagit_Load);
        }
    }
}
