using System;
using System.Data.SQLite;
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
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT id, adi FROM kasa WHERE siteid=@siteid ORDER BY adi", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read()) cbKasa.Items.Add(new kasasecim(dr[0].ToString(), dr[1].ToString()));
            }
            anaform.con.Close();
            foreach (kasasecim k in cbKasa.Items)
                if (k.id == anaform.varsayilankasaid) cbKasa.SelectedItem = k;
            if (cbKasa.SelectedIndex < 0 && cbKasa.Items.Count > 0) cbKasa.SelectedIndex = 0;
        }

        public void ilgilikasayukle()
        {
            decimal gelir = 0, gider = 0;
            dgKasa.Rows.Clear();
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT id, genelhesaptemislemtur, genelhesaptemtur, genelhesaptemtarih, genelhesaptemaciklama, genelhesaptemtutar, genelhesaptemodeyapan FROM genelhesap WHERE genelhesaptemsiteid=@siteid AND genelhesaptemkasaid=@kasaid ORDER BY genelhesaptemtarih, id", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            cmd.Parameters.AddWithValue("@kasaid", secilikasa);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    bool gelirmi = dr[1].ToString() == "0";
                    decimal tutar = Convert.ToDecimal(dr[5]);
                    if (gelirmi) gelir += tutar; else gider += tutar;
                    dgKasa.Rows.Add(dr[0].ToString(), gelirmi ? "Gelir" : "Gider", dr[2].ToString(), anaform.tar(dr[3].ToString()), dr[4].ToString(), anaform.para(tutar.ToString()), dr[6].ToString());
                }
            }
            anaform.con.Close();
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
            if (cbKasa.SelectedItem == null)
            {
                MessageBox.Show("Önce bir kasa seçiniz!");
                return;
            }
            butondurum = durum;
            new kasadetay().ShowDialog();
        }

        private void dgKasa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgKasa.SelectedRows.Count == 0) return;
            butondurum = "";
            secilikasadetay = dgKasa.SelectedRows[0].Cells[0].Value.ToString();
            new kasadetay().ShowDialog();
        }

        /// <summary>One cash box in the picker.</summary>
        public class kasasecim
        {
            public readonly string id;
            readonly string adi;
            public kasasecim(string id, string adi) { this.id = id; this.adi = adi; }
            public override string ToString() { return adi; }
        }

        private void InitializeComponent()
        {
            this.cbKasa = new ComboBox { Name = "cbKasa", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(60, 10), Size = new System.Drawing.Size(200, 21) };
            Button btnGelir = new Button { Name = "btnGelirEkle", Text = "Gelir Ekle", Location = new System.Drawing.Point(280, 8), Size = new System.Drawing.Size(100, 25) };
            Button btnGider = new Button { Name = "btnGiderEkle", Text = "Gider Ekle", Location = new System.Drawing.Point(390, 8), Size = new System.Drawing.Size(100, 25) };
            this.dgKasa = new DataGridView
            {
                Name = "dgKasa", Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(760, 360),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            foreach (string baslik in new[] { "No", "Gelir/Gider", "Tür", "Tarih", "Açıklama", "Tutar", "Makbuz No" })
                this.dgKasa.Columns.Add(baslik, baslik);
            this.dgKasa.Columns[0].Visible = false;
            this.txtGelir = new TextBox { Name = "txtGelir", ReadOnly = true, Location = new System.Drawing.Point(90, 410), Size = new System.Drawing.Size(120, 21), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.txtGider = new TextBox { Name = "txtGider", ReadOnly = true, Location = new System.Drawing.Point(300, 410), Size = new System.Drawing.Size(120, 21), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.txtBakiye = new TextBox { Name = "txtBakiye", ReadOnly = true, Location = new System.Drawing.Point(510, 410), Size = new System.Drawing.Size(120, 21), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.cbKasa.SelectedIndexChanged += new EventHandler(this.cbKasa_SelectedIndexChanged);
            btnGelir.Click += (s, e) => yenikayit(StringTable.Get(62624));
            btnGider.Click += (s, e) => yenikayit(StringTable.Get(62670));
            this.dgKasa.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKasa_CellDoubleClick);
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Kasa :", Location = new System.Drawing.Point(10, 13), AutoSize = true }, cbKasa, btnGelir, btnGider, dgKasa,
                new Label { Text = "Toplam Gelir :", Location = new System.Drawing.Point(10, 413), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left }, txtGelir,
                new Label { Text = "Toplam Gider :", Location = new System.Drawing.Point(220, 413), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left }, txtGider,
                new Label { Text = "Bakiye :", Location = new System.Drawing.Point(450, 413), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left }, txtBakiye });
            this.ClientSize = new System.Drawing.Size(780, 440);
            // kasadetay finds this list by a hidden name.
            this.Name = StringTable.Get(63510);
            this.Text = "Kasa Hareketleri";
            this.Load += new EventHandler(this.kasalist_Load);
        }
    }
}
