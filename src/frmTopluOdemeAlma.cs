/*
 * Loads each person's open total less their advance into a grid where payments are typed in the
 * last column. btnOdemeAl_Click makes two passes over the rows: the first adds each positive
 * amount to that person's advance, anaform.onodemedenetle then runs once with the payment date,
 * and the second pass books each of the same amounts to the cash box. The grid is then reloaded so
 * the new open totals show.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The site's persons with their open totals; the amounts typed for several of them are taken
    /// at once as kisidetay takes an advance payment: added to the advance, spent by
    /// onodemedenetle, and booked to the cash box.
    /// </summary>
    public class frmTopluOdemeAlma : Form
    {
        private DataGridView dgKisiler;
        private DateTimePicker dateOdeme;

        public frmTopluOdemeAlma()
        {
            InitializeComponent();
        }

        private void kisiyukle()
        {
            dgKisiler.Rows.Clear();
            // The shown figure is open charges minus the advance, e.g. 400 open with a 100 advance
            // shows 300.
            foreach (object[] satir in Ortak.Oku("SELECT no, adi || ' ' || soyadi, coalesce((SELECT sum(tutar) FROM borclandirma WHERE kisiid=kisiadi.no AND kapandimi=0), 0) - onodeme FROM kisiadi WHERE siteid=@p0 ORDER BY 2", anaform.siteid))
                dgKisiler.Rows.Add(satir[0], satir[1], anaform.para(satir[2].ToString()), "");
        }

        private void btnOdemeAl_Click(object sender, EventArgs e)
        {
            int adet = 0;
            foreach (DataGridViewRow row in dgKisiler.Rows)
            {
                decimal tutar;
                // Empty, non-numeric, zero and negative entries are skipped; the text is parsed in
                // the current culture.
                if (!decimal.TryParse(Convert.ToString(row.Cells[3].Value), out tutar) || tutar <= 0) continue;
                Ortak.Calistir("UPDATE kisiadi SET onodeme=onodeme+@p0 WHERE no=@p1", tutar, row.Cells[0].Value);
                adet++;
            }
            if (adet == 0)
            {
                MessageBox.Show("Ödeme tutarı girilmedi.");
                return;
            }
            anaform.onodemedenetle(dateOdeme.Value);
            // The second pass reparses the same cells with the same test, so exactly the rows
            // counted above are booked to the cash box.
            foreach (DataGridViewRow row in dgKisiler.Rows)
            {
                decimal tutar;
                if (decimal.TryParse(Convert.ToString(row.Cells[3].Value), out tutar) && tutar > 0)
                    anaform.kasayaisle(0, "borç", dateOdeme.Value, tutar, row.Cells[1].Value + " Ödemeleri", int.Parse(row.Cells[0].Value.ToString()));
            }
            MessageBox.Show(adet + " kişiden ödeme alındı.");
            // Reloading clears the typed amounts and shows the totals after the advances were
            // spent.
            kisiyukle();
        }

        /// <summary>
        /// The amount column is opened for typing by the name "Ödenen Tutar", which has to match
        /// the name Ortak.Tablo gives that column.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateOdeme = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateOdeme", 10, 10, 120, "Ödeme Tarihi :");
            Ortak.Ekle(this, new Button { Text = "Ödemeleri Al", Height = 25 }, "btnOdemeAl", 250, 8, 120).Click += new EventHandler(this.btnOdemeAl_Click);
            this.dgKisiler = Ortak.Ekle(this, Ortak.Tablo("dgKisiler", "No", "Kişi", "Açık Borç", "Ödenen Tutar"), "dgKisiler", 10, 42, 560);
            this.dgKisiler.Height = 340;
            this.dgKisiler.Columns["Ödenen Tutar"].ReadOnly = false;
            this.ClientSize = new System.Drawing.Size(580, 392);
            this.Name = "frmTopluOdemeAlma";
            this.Text = "Toplu Ödeme Alma";
            this.Load += (s, e) => kisiyukle();
        }
    }
}
