/*
 * Shows the movements of one cash box, picked from a combo box, with income, expense and balance
 * totals, and opens kasadetay for new or existing entries. On Load the picker is filled with the
 * site's boxes and the default or first box is selected. That selection fires
 * cbKasa_SelectedIndexChanged, which stores the box id in secilikasa and calls ilgilikasayukle to
 * refill the grid and the totals. The add buttons and the grid double-click hand their choice to
 * kasadetay through the static fields butondurum, secilikasa and secilikasadetay, which kasadetay
 * reads. Because the fields are static, every open list shares the same values.
 */
using System;
using System.Windows.Forms;
using YONETICIv02.Models;

namespace YONETICIv02
{
    /// <summary>
    /// The movements of one of the site's cash boxes with income, expense and balance totals;
    /// income and expense entries are added and opened in kasadetay.
    /// </summary>
    public class kasalist : Form
    {
        /// <summary>kasadetay's mode: new income, new expense, or "" to open secilikasadetay.</summary>
        public static string butondurum = "";
        public static string secilikasa = "";
        /// <summary>
        /// Id from the first cell of the double-clicked row; it only matters when butondurum is "".
        /// </summary>
        public static string secilikasadetay = "";

        private ComboBox cbKasa;
        private DataGridView dgKasa;
        private TextBox txtGelir;
        private TextBox txtGider;
        private TextBox txtBakiye;

        public kasalist()
        {
            InitializeComponent();
        }

        private void kasalist_Load(object sender, EventArgs e)
        {
            kasasecim.Doldur(cbKasa);
            // Setting SelectedItem raises SelectedIndexChanged, so a match loads the grid straight
            // away.
            foreach (kasasecim k in cbKasa.Items)
                if (k.id == anaform.varsayilankasaid) cbKasa.SelectedItem = k;
            // With no default match the first box is used; with no boxes nothing is selected and
            // the grid stays empty.
            if (cbKasa.SelectedIndex < 0 && cbKasa.Items.Count > 0) cbKasa.SelectedIndex = 0;
        }

        public void ilgilikasayukle()
        {
            // Totals start at zero and grow per row, so a box with no movements shows 0 for all
            // three.
            decimal gelir = 0, gider = 0;
            // Clearing first keeps a reload from appending the same movements twice.
            dgKasa.Rows.Clear();
            foreach (object[] satir in Ortak.Oku("SELECT id, genelhesaptemislemtur, genelhesaptemtur, genelhesaptemtarih, genelhesaptemaciklama, genelhesaptemtutar, genelhesaptemodeyapan FROM genelhesap WHERE genelhesaptemsiteid=@p0 AND genelhesaptemkasaid=@p1 ORDER BY genelhesaptemtarih, id", anaform.siteid, secilikasa))
            {
                // Only a type value of exactly "0" counts as income; every other value counts as
                // expense. For example, rows of 100 income and 40 expense give gelir 100, gider 40
                // and a balance of 60. The balance goes negative when expenses are larger.
                bool gelirmi = satir[1].ToString() == "0";
                decimal tutar = Convert.ToDecimal(satir[5]);
                if (gelirmi) gelir += tutar; else gider += tutar;
                // Cell order must match the Tablo headers: No, Gelir/Gider, Tür, Tarih, Açıklama,
                // Tutar, Makbuz No; cell 0 is the id read on double-click.
                dgKasa.Rows.Add(satir[0], gelirmi ? "Gelir" : "Gider", satir[2], anaform.tar(satir[3].ToString()), satir[4], anaform.para(tutar.ToString()), satir[6]);
            }
            txtGelir.Text = anaform.para(gelir.ToString());
            txtGider.Text = anaform.para(gider.ToString());
            txtBakiye.Text = anaform.para((gelir - gider).ToString());
        }

        private void cbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilikasa = ((kasasecim)cbKasa.SelectedItem).id;
            ilgilikasayukle();
        }

        private void yenikayit(string durum)
        {
            // Without a box, kasadetay is not opened and butondurum keeps its previous value.
            if (cbKasa.SelectedItem == null)
            {
                MessageBox.Show("Önce bir kasa seçiniz!");
                return;
            }
            butondurum = durum;
            // ShowDialog blocks until kasadetay closes; nothing here reloads the grid afterwards.
            new kasadetay().ShowDialog();
        }

        private void dgKasa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the selected row rather than e.RowIndex.
            if (dgKasa.SelectedRows.Count == 0) return;
            // Must be reset because an earlier add click leaves its mode in the static field.
            butondurum = "";
            secilikasadetay = dgKasa.SelectedRows[0].Cells[0].Value.ToString();
            new kasadetay().ShowDialog();
        }

        /// <summary>One cash box in the picker.</summary>
        public class kasasecim
        {
            /// <summary>
            /// Kept as a string so it compares directly with anaform.varsayilankasaid in
            /// kasalist_Load.
            /// </summary>
            public readonly string id;
            readonly string adi;
            public kasasecim(string id, string adi) { this.id = id; this.adi = adi; }
            /// <summary>
            /// The combo box shows an item's ToString, so the box name is what the user sees.
            /// </summary>
            public override string ToString() { return adi; }

            /// <summary>Fills a picker with the site's cash boxes.</summary>
            public static void Doldur(ComboBox cb)
            {
                // Items are appended without clearing, so a second call on the same picker lists
                // every box twice.
                foreach (object[] satir in Ortak.Oku("SELECT id, adi FROM kasa WHERE siteid=@p0 ORDER BY adi", anaform.siteid))
                    cb.Items.Add(new kasasecim(satir[0].ToString(), satir[1].ToString()));
            }
        }

        private void InitializeComponent()
        {
            this.cbKasa = Ortak.Ekle(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cbKasa", 10, 10, 200, "Kasa :");
            Ortak.Ekle(this, new Button { Text = "Gelir Ekle", Height = 25 }, "btnGelirEkle", 330, 8, 100).Click += (s, e) => yenikayit(StringTable.Get(62624));
            Ortak.Ekle(this, new Button { Text = "Gider Ekle", Height = 25 }, "btnGiderEkle", 440, 8, 100).Click += (s, e) => yenikayit(StringTable.Get(62670));
            this.dgKasa = Ortak.Ekle(this, Ortak.Tablo("dgKasa", "No", "Gelir/Gider", "Tür", "Tarih", "Açıklama", "Tutar", "Makbuz No"), "dgKasa", 10, 40, 760);
            this.dgKasa.Height = 360;
            this.txtGelir = Ortak.Ekle(this, new TextBox { ReadOnly = true }, "txtGelir", 10, 410, 120, "Toplam Gelir :");
            this.txtGider = Ortak.Ekle(this, new TextBox { ReadOnly = true }, "txtGider", 250, 410, 120, "Toplam Gider :");
            this.txtBakiye = Ortak.Ekle(this, new TextBox { ReadOnly = true }, "txtBakiye", 490, 410, 120, "Bakiye :");
            this.cbKasa.SelectedIndexChanged += new EventHandler(this.cbKasa_SelectedIndexChanged);
            this.dgKasa.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKasa_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(780, 440);
            // kasadetay finds this list by a hidden name.
            this.Name = StringTable.Get(63510);
            this.Text = "Kasa Hareketleri";
            this.Load += new EventHandler(this.kasalist_Load);
        }
    }
}
