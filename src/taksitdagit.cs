/*
 * Splits a total evenly over the site's inhabited dwellings and over a number of monthly
 * instalments. Each dwelling gets one charge per month, starting at the chosen first date.
 * anaform.onodemedenetle runs once after all charges are added.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// A total split evenly over the site's dwellings and over a number of monthly instalments:
    /// one charge per dwelling per month.
    /// </summary>
    public class taksitdagit : Form
    {
        private ComboBox cbTur;
        private TextBox txtToplam;
        private NumericUpDown numTaksit;
        private TextBox txtAciklama;
        private DateTimePicker dateIlkTaksit;

        public taksitdagit()
        {
            InitializeComponent();
        }

        private void btnDagit_Click(object sender, EventArgs e)
        {
            decimal toplam;
            var meskenler = Ortak.IkametliMeskenler();
            // Needs a positive total and at least one inhabited dwelling, which also rules out a
            // division by zero.
            if (!decimal.TryParse(txtToplam.Text, out toplam) || toplam <= 0 || meskenler.Count == 0)
            {
                MessageBox.Show("Toplam tutarı giriniz; sitede ikamet edilen daire bulunmalıdır.");
                return;
            }
            // The NumericUpDown keeps this between 1 and 60.
            int taksit = (int)numTaksit.Value;
            // For example, a total of 1000 over 3 dwellings and 2 instalments gives 166.666… →
            // 166.67 per charge. Six charges make 1000.02, so fark is −0.02 and the last charge is
            // 166.65.
            decimal tutar = Math.Round(toplam / meskenler.Count / taksit, 2);
            // The last charge takes the rounding difference, so the charges add up to the total.
            decimal fark = toplam - tutar * meskenler.Count * taksit;
            foreach (object[] mesken in meskenler)
                for (int i = 0; i < taksit; i++)
                    Ortak.BorcEkle(mesken[2], tutar + (mesken == meskenler[meskenler.Count - 1] && i == taksit - 1 ? fark : 0), dateIlkTaksit.Value.AddMonths(i), txtAciklama.Text + " (" + (i + 1) + "/" + taksit + ")", cbTur.Text);
            // Shows the base instalment, not the adjusted last one.
            MessageBox.Show(meskenler.Count + " daireye " + taksit + " taksit, taksit başına " + anaform.para(tutar.ToString()) + " dağıtıldı.");
            anaform.onodemedenetle(DateTime.Now);
        }

        private void InitializeComponent()
        {
            this.cbTur = Ortak.Ekle(this, new ComboBox(), "cbTur", 10, 10, 160, "Borç Türü :");
            this.txtToplam = Ortak.Ekle(this, new TextBox(), "txtToplam", 10, 38, 100, "Toplam Tutar :");
            this.numTaksit = Ortak.Ekle(this, new NumericUpDown { Minimum = 1, Maximum = 60, Value = 1 }, "numTaksit", 10, 66, 60, "Taksit Sayısı :");
            this.txtAciklama = Ortak.Ekle(this, new TextBox(), "txtAciklama", 10, 94, 250, "Açıklama :");
            this.dateIlkTaksit = Ortak.Ekle(this, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateIlkTaksit", 10, 122, 120, "İlk Taksit :");
            Ortak.Ekle(this, new Button { Text = "Dağıt", Height = 28 }, "btnDagit", 120, 150, 120).Click += new EventHandler(this.btnDagit_Click);
            this.ClientSize = new System.Drawing.Size(390, 190);
            this.Name = "taksitdagit";
            this.Text = "Taksit Dağıt";
            this.Load += (s, e) => Ortak.TurDoldur(cbTur, anaform.borclandirmatur);
        }
    }
}
