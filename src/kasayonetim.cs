/*
 * Lists the site's cash boxes with a balance computed in the query, and marks the default one. The
 * grid loads on Load through kasayukle. Yeni sets anaform.yenikasabilgisi to true before opening
 * kasabilgisi modally. A double-click sets it to false and puts the row's id in the static
 * secilikasa for kasabilgisi to open.
 */
using System;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>The site's cash boxes, the default one marked; a new or double-clicked box opens in kasabilgisi.</summary>
    public class kasayonetim : Form
    {
        public static string secilikasa = "";

        private DataGridView dgKasalar;

        public kasayonetim()
        {
            InitializeComponent();
        }

        public void kasayukle()
        {
            dgKasalar.Rows.Clear();
            // The balance is sum(gelir) − sum(gider) over the box's kasahareketleri rows; coalesce
            // shows 0 for a box with no rows.
            foreach (object[] satir in Ortak.Oku("SELECT k.id, k.adi, coalesce((SELECT sum(gelir) - sum(gider) FROM kasahareketleri WHERE kasaid=k.id), 0) FROM kasa k WHERE k.siteid=@p0 ORDER BY k.adi", anaform.siteid))
                dgKasalar.Rows.Add(satir[0], satir[1], satir[0].ToString() == anaform.varsayilankasaid ? "Varsayılan" : "", anaform.para(satir[2].ToString()));
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            anaform.yenikasabilgisi = true;
            new kasabilgisi().ShowDialog();
        }

        private void dgKasalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgKasalar.SelectedRows.Count == 0) return;
            anaform.yenikasabilgisi = false;
            // The flag and the id must both be set before ShowDialog, because the dialog is
            // created right after.
            secilikasa = dgKasalar.SelectedRows[0].Cells[0].Value.ToString();
            new kasabilgisi().ShowDialog();
        }

        private void InitializeComponent()
        {
            Ortak.Ekle(this, new Button { Text = "Yeni", Height = 25 }, "btnYeni", 10, 8, 90).Click += new EventHandler(this.btnYeni_Click);
            this.dgKasalar = Ortak.Ekle(this, Ortak.Tablo("dgKasalar", "No", "Kasa Adı", "Durum", "Bakiye"), "dgKasalar", 10, 40, 460);
            this.dgKasalar.Height = 300;
            this.dgKasalar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKasalar_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(480, 350);
            this.Name = "kasayonetim";
            this.Text = "Kasalar";
            this.Load += (s, e) => kasayukle();
        }
    }
}
