using System;
using System.Data.SQLite;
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
            dgKisiler.Rows.Clear();
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT no, adi || ' ' || soyadi, telefon1, coalesce((SELECT sum(tutar) FROM borclandirma WHERE kisiid=kisiadi.no), 0) - onodeme FROM kisiadi WHERE siteid=@siteid AND adi || ' ' || soyadi || ' ' || coalesce(telefon1,'') LIKE '%' || @ara || '%' ORDER BY 2", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            cmd.Parameters.AddWithValue("@ara", txtAra.Text);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                    dgKisiler.Rows.Add(dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), anaform.para(dr[3].ToString()));
            }
            anaform.con.Close();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            anaform.yenikisi = true;
            kisidetay detay = new kisidetay();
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
            this.txtAra = new TextBox { Name = "txtAra", Location = new System.Drawing.Point(60, 10), Size = new System.Drawing.Size(250, 21) };
            this.btnYeni = new Button { Name = "btnYeni", Text = "Yeni", Location = new System.Drawing.Point(320, 8), Size = new System.Drawing.Size(90, 25) };
            this.dgKisiler = new DataGridView
            {
                Name = "dgKisiler", Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(660, 400),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            this.dgKisiler.Columns.Add("no", "No");
            this.dgKisiler.Columns.Add("adisoyadi", "Adı Soyadı");
            this.dgKisiler.Columns.Add("telefon", "Telefon");
            this.dgKisiler.Columns.Add("bakiye", "Bakiye");
            this.dgKisiler.Columns[0].Visible = false;
            this.txtAra.TextChanged += (s, e) => kisiyukle();
            this.btnYeni.Click += new EventHandler(this.btnYeni_Click);
            this.dgKisiler.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKisiler_CellDoubleClick);
            this.Controls.AddRange(new Control[] { new Label { Text = "Ara :", Location = new System.Drawing.Point(10, 13), AutoSize = true }, txtAra, btnYeni, dgKisiler });
            this.ClientSize = new System.Drawing.Size(680, 450);
            this.Name = "kisilist";
            this.Text = "Kişi Bilgisi";
            this.Load += (s, e) => kisiyukle();
        }
    }
}
