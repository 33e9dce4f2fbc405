/*
 * On load, lists the dwellings that have a resident. Yazdır prints one line per row through
 * Rep_Formlar: dwelling, resident and two underscore blanks, under the typed title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The site's dwellings with their residents as a blank sheet to fill in by hand (meter
    /// readings, signatures), printed through the report preview.
    /// </summary>
    public class frmFormlar : Form
    {
        private TextBox txtBaslik;
        private DataGridView dgMeskenler;

        public frmFormlar()
        {
            InitializeComponent();
        }

        /// <summary>One line of the sheet; the last two are left blank for the hand.</summary>
        public class formsatiri
        {
            public string daire { get; set; }
            public string kisi { get; set; }
            public string deger { get; set; }
            public string imza { get; set; }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            var liste = new List<formsatiri>();
            foreach (DataGridViewRow row in dgMeskenler.Rows)
                liste.Add(new formsatiri { daire = row.Cells[1].Value.ToString(), kisi = row.Cells[3].Value.ToString(), deger = "__________", imza = "__________" });
            Rep_Formlar rapor = new Rep_Formlar();
            rapor.Parameters["satir1"].Value = anaform.raporsatir1;
            rapor.Parameters["satir2"].Value = anaform.raporsatir2;
            rapor.Parameters["satir3"].Value = anaform.raporsatir3;
            // The title defaults to "Sayaç Okuma ve İmza Formu" and can be edited before printing.
            rapor.Parameters["baslik"].Value = txtBaslik.Text;
            Ortak.Yazdir(rapor, liste);
        }

        private void InitializeComponent()
        {
            this.txtBaslik = Ortak.Ekle(this, new TextBox { Text = "Sayaç Okuma ve İmza Formu" }, "txtBaslik", 10, 10, 300, "Form Başlığı :");
            Ortak.Ekle(this, new Button { Text = "Yazdır", Height = 25 }, "btnYazdir", 430, 8, 90).Click += new EventHandler(this.btnYazdir_Click);
            this.dgMeskenler = Ortak.Ekle(this, Ortak.Tablo("dgMeskenler", "No", "Daire", "Kişi No", "İkamet Eden"), "dgMeskenler", 10, 40, 560);
            this.dgMeskenler.Height = 340;
            this.dgMeskenler.Columns["Kişi No"].Visible = false;
            this.ClientSize = new System.Drawing.Size(580, 390);
            this.Name = "frmFormlar";
            this.Text = "Formlar";
            this.Load += (s, e) => Ortak.Doldur(dgMeskenler, Ortak.IkametliMeskenler());
        }
    }
}
