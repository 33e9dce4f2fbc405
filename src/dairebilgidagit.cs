/*
 * Lists the open charges of the chosen type whose last payment date falls in the chosen range,
 * with each resident's dwellings and name, and totals them. Yazdır prints the grid's rows through
 * Rep_HesaplamaListesi. Changing the type or either date reloads the list; on load the range
 * becomes the current month.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The calculation list: the charges of one type falling due in a period, per dwelling and
    /// resident with their total, printed through the report preview.
    /// </summary>
    public class dairebilgidagit : Form
    {
        private ComboBox cbTur;
        private DateTimePicker dateIlk;
        private DateTimePicker dateSon;
        private DataGridView dgBorclar;
        private Label lblToplam;
        /// <summary>
        /// The sum of the listed amounts, reset on each reload.
        /// </summary>
        decimal toplam;

        public dairebilgidagit()
        {
            InitializeComponent();
        }

        /// <summary>One row of the calculation list.</summary>
        public class hesaplama
        {
            public string daire { get; set; }
            public string kisi { get; set; }
            public string aciklama { get; set; }
            public string sonodeme { get; set; }
            public string tutar { get; set; }
        }

        private void listeyukle()
        {
            // Skips the reloads set off while Load sets the dates, before any type is filled.
            if (cbTur.SelectedItem == null) return;
            toplam = 0;
            dgBorclar.Rows.Clear();
            // Joins all of a person's dwellings with ", ", or gives '' for none. Dates are bound
            // as yyyy-MM-dd text, so BETWEEN includes both ends. kapandimi=0 keeps only open
            // charges.
            foreach (object[] satir in Ortak.Oku("SELECT coalesce((SELECT group_concat(coalesce(b.binaadi, '') || ' / ' || m.kapino, ', ') FROM yonetim_meskenler m LEFT JOIN yonetim_binalar b ON b.binaid=m.binaid WHERE m.ikametid=k.no), ''), "
                + "k.adi || ' ' || k.soyadi, d.aciklama, d.sonodemetarih, d.tutar FROM borclandirma d JOIN kisiadi k ON k.no=d.kisiid "
                + "WHERE d.siteid=@p0 AND d.kapandimi=0 AND d.tur=@p1 AND d.sonodemetarih BETWEEN @p2 AND @p3 ORDER BY 1, 2", anaform.siteid, cbTur.Text, dateIlk.Value.ToString("yyyy-MM-dd"), dateSon.Value.ToString("yyyy-MM-dd")))
            {
                // Summed from the raw text, before anaform.para formats it.
                toplam += Convert.ToDecimal(satir[4]);
                dgBorclar.Rows.Add(satir[0], satir[1], satir[2], anaform.tar(satir[3].ToString()), anaform.para(satir[4].ToString()));
            }
            lblToplam.Text = "Toplam : " + anaform.para(toplam.ToString());
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            var liste = new List<hesaplama>();
            // The report gets the grid's display text, including the formatted dates and amounts.
            foreach (DataGridViewRow row in dgBorclar.Rows)
                liste.Add(new hesaplama { daire = row.Cells[0].Value.ToString(), kisi = row.Cells[1].Value.ToString(), aciklama = row.Cells[2].Value.ToString(), sonodeme = row.Cells[3].Value.ToString(), tutar = row.Cells[4].Value.ToString() });
            Rep_HesaplamaListesi rapor = new Rep_HesaplamaListesi();
            rapor.Parameters["satir1"].Value = anaform.raporsatir1;
            rapor.Parameters["satir2"].Value = anaform.raporsatir2;
            rapor.Parameters["satir3"].Value = anaform.raporsatir3;
            rapor.Parameters["baslik"].Value = cbTur.Text + " Hesaplama Listesi " + dateIlk.Value.ToString("dd.MM.yyyy") + " - " + dateSon.Value.ToString("dd.MM.yyyy");
            rapor.Parameters["toplam"].Value = lblToplam.Text;
            Ortak.Yazdir(rapor, liste);
        }

        /// <summary>
        /// On load, dateSon is set to the first of next month minus one day, the last day of the
        /// month.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbTur = Ortak.Ekle(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cbTur", 10, 10, 160, "Borç Türü :");
            this.dateIlk = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateIlk", 10, 38, 110, "Son Ödeme Arası :");
            this.dateSon = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateSon", 240, 38, 110);
            Ortak.Ekle(this, new Button { Text = "Yazdır", Height = 25 }, "btnYazdir", 370, 36, 90).Click += new EventHandler(this.btnYazdir_Click);
            this.dgBorclar = Ortak.Ekle(this, Ortak.Tablo("dgBorclar", "Daire", "İkamet Eden", "Açıklama", "Son Ödeme", "Tutar"), "dgBorclar", 10, 70, 660);
            this.dgBorclar.Height = 300;
            this.lblToplam = Ortak.Ekle(this, new Label(), "lblToplam", 10, 380, 400);
            this.cbTur.SelectedIndexChanged += (s, e) => listeyukle();
            this.dateIlk.ValueChanged += (s, e) => listeyukle();
            this.dateSon.ValueChanged += (s, e) => listeyukle();
            this.ClientSize = new System.Drawing.Size(680, 410);
            this.Name = "dairebilgidagit";
            this.Text = "Hesaplama Listesi";
            this.Load += (s, e) =>
            {
                dateIlk.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                dateSon.Value = dateIlk.Value.AddMonths(1).AddDays(-1);
                Ortak.TurDoldur(cbTur, anaform.borclandirmatur);
            };
        }
    }
}
