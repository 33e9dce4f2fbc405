using System;
using System.Data.SQLite;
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
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT k.id, k.adi, coalesce((SELECT sum(gelir) - sum(gider) FROM kasahareketleri WHERE kasaid=k.id), 0) FROM kasa k WHERE k.siteid=@siteid ORDER BY k.adi", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                    dgKasalar.Rows.Add(dr[0].ToString(), dr[1].ToString(), dr[0].ToString() == anaform.varsayilankasaid ? "Varsayılan" : "", anaform.para(dr[2].ToString()));
            }
            anaform.con.Close();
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
            secilikasa = dgKasalar.SelectedRows[0].Cells[0].Value.ToString();
            new kasabilgisi().ShowDialog();
        }

        private void InitializeComponent()
        {
            Button btnYeni = new Button { Name = "btnYeni", Text = "Yeni", Location = new System.Drawing.Point(10, 8), Size = new System.Drawing.Size(90, 25) };
            this.dgKasalar = new DataGridView
            {
                Name = "dgKasalar", Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(460, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            foreach (string baslik in new[] { "No", "Kasa Adı", "Durum", "Bakiye" })
                this.dgKasalar.Columns.Add(baslik, baslik);
            this.dgKasalar.Columns[0].Visible = false;
            btnYeni.Click += new EventHandler(this.btnYeni_Click);
            this.dgKasalar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKasalar_CellDoubleClick);
            this.Controls.AddRange(new Control[] { btnYeni, dgKasalar });
            this.ClientSize = new System.Drawing.Size(480, 350);
            this.Name = "kasayonetim";
            this.Text = "Kasalar";
            this.Load += (s, e) => kasayukle();
        }
    }
}
