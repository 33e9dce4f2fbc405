/*
 * On load the box list is filled, and every change of box or of either date reruns raporyukle,
 * which reads the genelhesap rows into the grid and sums income and expense into fields shared
 * with the print button. btnYazdir_Click builds its rows from the grid cells, not from the
 * database, so the printout matches what was last loaded. The all-boxes entry carries an empty id,
 * which the query reads as no box filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The movements of one cash box, or of all the site's boxes, between two dates with income,
    /// expense and balance, printed through the report preview.
    /// </summary>
    public class frmKasaRaporlari : Form
    {
        private ComboBox cbKasa;
        private DateTimePicker dateIlk;
        private DateTimePicker dateSon;
        private DataGridView dgHareketler;
        private Label lblToplam;
        /// <summary>
        /// Running totals written by raporyukle and read by btnYazdir_Click; they match the grid
        /// because both are cleared and refilled in the same pass.
        /// </summary>
        decimal gelir, gider;

        public frmKasaRaporlari()
        {
            InitializeComponent();
        }

        /// <summary>One row of the cash report.</summary>
        public class kasaraporu
        {
            public string tarih { get; set; }
            public string kasa { get; set; }
            public string tur { get; set; }
            public string aciklama { get; set; }
            public string gelir { get; set; }
            public string gider { get; set; }
        }

        private void frmKasaRaporlari_Load(object sender, EventArgs e)
        {
            // This entry's empty id makes the query's @p1='' test true, so no box filter applies;
            // the site's own boxes are appended after it.
            cbKasa.Items.Add(new kasalist.kasasecim("", "Tüm Kasalar"));
            kasalist.kasasecim.Doldur(cbKasa);
            // The start date moves to the first day of this month while dateSon keeps its default;
            // the ValueChanged this fires reaches raporyukle, which returns early because no box
            // is selected yet.
            dateIlk.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Choosing index 0 fires SelectedIndexChanged, which loads the first report.
            cbKasa.SelectedIndex = 0;
        }

        private void raporyukle()
        {
            if (cbKasa.SelectedItem == null) return;
            // Both totals restart at zero so each reload sums only the rows read now.
            gelir = gider = 0;
            dgHareketler.Rows.Clear();
            // The bounds are sent as yyyy-MM-dd text and BETWEEN includes both ends; ordering by
            // date and then id keeps one day's entries in the order they were recorded.
            foreach (object[] satir in Ortak.Oku("SELECT h.genelhesaptemtarih, k.adi, h.genelhesaptemtur, h.genelhesaptemaciklama, h.genelhesaptemislemtur, h.genelhesaptemtutar FROM genelhesap h LEFT JOIN kasa k ON k.id=h.genelhesaptemkasaid WHERE h.genelhesaptemsiteid=@p0 AND (@p1='' OR h.genelhesaptemkasaid=@p1) AND h.genelhesaptemtarih BETWEEN @p2 AND @p3 ORDER BY h.genelhesaptemtarih, h.id",
                anaform.siteid, ((kasalist.kasasecim)cbKasa.SelectedItem).id, dateIlk.Value.ToString("yyyy-MM-dd"), dateSon.Value.ToString("yyyy-MM-dd")))
            {
                decimal tutar = Convert.ToDecimal(satir[5]);
                // An islemtur of "0" marks income and any other value counts as expense; e.g. rows
                // (0, 500) and (1, 200) give Gelir 500, Gider 200, Bakiye 300.
                bool gelirmi = satir[4].ToString() == "0";
                if (gelirmi) gelir += tutar; else gider += tutar;
                dgHareketler.Rows.Add(anaform.tar(satir[0].ToString()), satir[1], satir[2], satir[3], gelirmi ? anaform.para(tutar.ToString()) : "", gelirmi ? "" : anaform.para(tutar.ToString()));
            }
            // The balance covers only the loaded period: income minus expense of these rows, with
            // nothing carried over from before dateIlk.
            lblToplam.Text = "Gelir : " + anaform.para(gelir.ToString()) + "   Gider : " + anaform.para(gider.ToString()) + "   Bakiye : " + anaform.para((gelir - gider).ToString());
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            List<kasaraporu> liste = new List<kasaraporu>();
            // Rows are copied from the grid's already formatted cells, so the printout shows the
            // same text and amounts as the screen.
            foreach (DataGridViewRow row in dgHareketler.Rows)
                liste.Add(new kasaraporu { tarih = row.Cells[0].Value.ToString(), kasa = row.Cells[1].Value.ToString(), tur = row.Cells[2].Value.ToString(), aciklama = row.Cells[3].Value.ToString(), gelir = row.Cells[4].Value.ToString(), gider = row.Cells[5].Value.ToString() });
            Rep_KasaRaporu rapor = new Rep_KasaRaporu();
            rapor.Parameters["satir1"].Value = anaform.raporsatir1;
            rapor.Parameters["satir2"].Value = anaform.raporsatir2;
            rapor.Parameters["satir3"].Value = anaform.raporsatir3;
            rapor.Parameters["kasa"].Value = cbKasa.Text;
            rapor.Parameters["tarihler"].Value = dateIlk.Value.ToString("dd.MM.yyyy") + " - " + dateSon.Value.ToString("dd.MM.yyyy");
            // Totals come from the fields of the last raporyukle, the same pass that filled the
            // rows copied above.
            rapor.Parameters["toplamgelir"].Value = "Toplam Gelir : " + anaform.para(gelir.ToString());
            rapor.Parameters["toplamgider"].Value = "Toplam Gider : " + anaform.para(gider.ToString());
            rapor.Parameters["bakiye"].Value = "Bakiye : " + anaform.para((gelir - gider).ToString());
            Ortak.Yazdir(rapor, liste);
        }

        /// <summary>
        /// Controls are placed through Ortak.Ekle, and the box and both date pickers are wired to
        /// raporyukle, so the grid follows every change without a separate button.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbKasa = Ortak.Ekle(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cbKasa", 10, 10, 170, "Kasa :");
            this.dateIlk = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateIlk", 300, 10, 110);
            this.dateSon = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateSon", 420, 10, 110);
            Ortak.Ekle(this, new Button { Text = "Yazdır", Height = 25 }, "btnYazdir", 540, 8, 90).Click += new EventHandler(this.btnYazdir_Click);
            this.dgHareketler = Ortak.Ekle(this, Ortak.Tablo("dgHareketler", "Tarih", "Kasa", "Tür", "Açıklama", "Gelir", "Gider"), "dgHareketler", 10, 40, 760);
            this.dgHareketler.Height = 360;
            this.lblToplam = Ortak.Ekle(this, new Label(), "lblToplam", 10, 410, 760);
            this.cbKasa.SelectedIndexChanged += (s, e) => raporyukle();
            this.dateIlk.ValueChanged += (s, e) => raporyukle();
            this.dateSon.ValueChanged += (s, e) => raporyukle();
            this.ClientSize = new System.Drawing.Size(780, 440);
            this.Name = "frmKasaRaporlari";
            this.Text = "Kasa Raporu";
            this.Load += new EventHandler(this.frmKasaRaporlari_Load);
        }
    }
}
