/*
 * On load raporyukle reads each person of the site with the sum of their open charges, the sum of
 * their receipts and their advance, derives three figures per row, and adds them into site totals.
 * btnYazdir_Click copies the grid's text cells into report rows and passes the total line as it
 * stands, so the printout matches what was last loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// Every person of the site with what was charged (paid and still open), what was paid (the
    /// receipts and the advance held), and what is open less the advance; printed through the
    /// report preview.
    /// </summary>
    public class frmKisiRaporlari : Form
    {
        private DataGridView dgKisiler;
        private Label lblToplam;

        public frmKisiRaporlari()
        {
            InitializeComponent();
        }

        /// <summary>One person of the report.</summary>
        public class kisiraporu
        {
            public string kisi { get; set; }
            public string borclandirilan { get; set; }
            public string odenen { get; set; }
            public string kalan { get; set; }
        }

        private void raporyukle()
        {
            decimal borc = 0, odenen = 0, kalan = 0;
            dgKisiler.Rows.Clear();
            // Only charges with kapandimi=0 count as open; coalesce turns a person with no such
            // charges or no receipts into 0 rather than null for the two sums.
            foreach (object[] satir in Ortak.Oku("SELECT adi || ' ' || soyadi, coalesce((SELECT sum(tutar) FROM borclandirma WHERE kisiid=k.no AND kapandimi=0), 0), coalesce((SELECT sum(tutar) FROM makbuz WHERE kisiid=k.no), 0), onodeme FROM kisiadi k WHERE siteid=@p0 ORDER BY 1", anaform.siteid))
            {
                // E.g. open 300, receipts 700, advance 50 give charged 1000, paid 750, remaining
                // 250.
                decimal acik = Convert.ToDecimal(satir[1]), makbuz = Convert.ToDecimal(satir[2]), onodeme = Convert.ToDecimal(satir[3]);
                borc += acik + makbuz;
                odenen += makbuz + onodeme;
                // Remaining equals charged minus paid because the receipts cancel:
                // (acik+makbuz)−(makbuz+onodeme) = acik−onodeme. It goes negative when the advance
                // is larger than the open charges.
                kalan += acik - onodeme;
                dgKisiler.Rows.Add(satir[0], anaform.para((acik + makbuz).ToString()), anaform.para((makbuz + onodeme).ToString()), anaform.para((acik - onodeme).ToString()));
            }
            lblToplam.Text = "Borçlandırılan : " + anaform.para(borc.ToString()) + "   Ödenen : " + anaform.para(odenen.ToString()) + "   Kalan : " + anaform.para(kalan.ToString());
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            var liste = new List<kisiraporu>();
            foreach (DataGridViewRow row in dgKisiler.Rows)
                liste.Add(new kisiraporu { kisi = row.Cells[0].Value.ToString(), borclandirilan = row.Cells[1].Value.ToString(), odenen = row.Cells[2].Value.ToString(), kalan = row.Cells[3].Value.ToString() });
            Rep_KisiRaporu rapor = new Rep_KisiRaporu();
            rapor.Parameters["satir1"].Value = anaform.raporsatir1;
            rapor.Parameters["satir2"].Value = anaform.raporsatir2;
            rapor.Parameters["satir3"].Value = anaform.raporsatir3;
            // The report is dated the day it is printed; the figures have no period and cover
            // everything recorded.
            rapor.Parameters["tarih"].Value = DateTime.Now.ToString("dd.MM.yyyy");
            // The whole total line goes to the report as one string, so its wording in raporyukle
            // is what gets printed.
            rapor.Parameters["toplam"].Value = lblToplam.Text;
            Ortak.Yazdir(rapor, liste);
        }

        /// <summary>
        /// There is no filter here, so the data are loaded once, on Load.
        /// </summary>
        private void InitializeComponent()
        {
            Ortak.Ekle(this, new Button { Text = "Yazdır", Height = 25 }, "btnYazdir", 10, 8, 90).Click += new EventHandler(this.btnYazdir_Click);
            this.dgKisiler = Ortak.Ekle(this, Ortak.Tablo("dgKisiler", "Kişi", "Borçlandırılan", "Ödenen", "Kalan"), "dgKisiler", 10, 40, 560);
            this.dgKisiler.Height = 320;
            this.lblToplam = Ortak.Ekle(this, new Label(), "lblToplam", 10, 368, 560);
            this.ClientSize = new System.Drawing.Size(580, 395);
            this.Name = "frmKisiRaporlari";
            this.Text = "Kişi Raporu";
            this.Load += (s, e) => raporyukle();
        }
    }
}
