/*
 * Lists the site's persons filtered by the search box, reloading on Load and on every keystroke
 * through kisiyukle. Yeni opens kisidetay with anaform.yenikisi true and secilikisi "0". A
 * double-click opens it with yenikisi false and the row's person number.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The site's persons with their phone and open balance (charges less the advance); a new
    /// person or a double-clicked one opens in kisidetay.
    /// </summary>
    public class kisilist : Form
    {
        private TextBox txtAra;
        private DataGridView dgKisiler;
        private Button btnYeni;

        public kisilist()
        {
            InitializeComponent();
        }

        public void kisiyukle()
        {
            // Balance is the sum of open (kapandimi=0) charges minus onodeme; for example, open
            // charges of 300 and 200 with onodeme 100 give 400. The filter is a substring match on
            // name, surname and phone, and an empty search matches everyone. coalesce on telefon1
            // keeps persons without a phone matchable.
            Ortak.Doldur(dgKisiler, Ortak.Oku("SELECT no, adi || ' ' || soyadi, telefon1, coalesce((SELECT sum(tutar) FROM borclandirma WHERE kisiid=kisiadi.no AND kapandimi=0), 0) - onodeme FROM kisiadi WHERE siteid=@p0 AND adi || ' ' || soyadi || ' ' || coalesce(telefon1,'') LIKE '%' || @p1 || '%' ORDER BY 2", anaform.siteid, txtAra.Text));
            // Formats the balance column in place after the grid is filled.
            foreach (DataGridViewRow row in dgKisiler.Rows) row.Cells[3].Value = anaform.para(row.Cells[3].Value.ToString());
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            anaform.yenikisi = true;
            kisidetay detay = new kisidetay();
            // "0" marks a person not yet saved, together with yenikisi.
            detay.secilikisi = "0";
            detay.ShowDialog();
        }

        private void dgKisiler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgKisiler.SelectedRows.Count == 0) return;
            anaform.yenikisi = false;
            kisidetay detay = new kisidetay();
            detay.secilikisi = dgKisiler.SelectedRows[0].Cells[0].Value.ToString();
            detay.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.txtAra = Ortak.Ekle(this, new TextBox(), "txtAra", 10, 10, 250, "Ara :");
            this.btnYeni = Ortak.Ekle(this, new Button { Text = "Yeni", Height = 25 }, "btnYeni", 380, 8, 90);
            this.dgKisiler = Ortak.Ekle(this, Ortak.Tablo("dgKisiler", "No", "Adı Soyadı", "Telefon", "Bakiye"), "dgKisiler", 10, 40, 660);
            this.dgKisiler.Height = 400;
            this.dgKisiler.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAra.TextChanged += (s, e) => kisiyukle();
            this.btnYeni.Click += new EventHandler(this.btnYeni_Click);
            this.dgKisiler.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKisiler_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(680, 450);
            this.Name = "kisilist";
            this.Text = "Kişi Bilgisi";
            this.Load += (s, e) => kisiyukle();
        }
    }
}
