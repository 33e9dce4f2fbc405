using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The site's dwellings with building, group, door, floor, type, resident and owner; a new one
    /// or a double-clicked one opens in meskendetay.
    /// </summary>
    public class meskenlist : Form
    {
        private TextBox txtAra;
        private DataGridView dgMeskenler;
        private Button btnYeni;

        public meskenlist()
        {
            InitializeComponent();
        }

        public void meskenyukle()
        {
            dgMeskenler.Rows.Clear();
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT m.meskeniid, b.binaadi, g.gruplaradi, m.kapino, m.katno, m.meskentur, "
                + "(SELECT adisoyadi FROM yonetim_kisiler WHERE kisiid=m.ikametid), (SELECT adisoyadi FROM yonetim_kisiler WHERE kisiid=m.sahipid) "
                + "FROM yonetim_meskenler m LEFT JOIN yonetim_binalar b ON b.binaid=m.binaid LEFT JOIN yonetim_gruplar g ON g.gruplariid=m.gruplariid "
                + "WHERE m.siteid=@siteid ORDER BY b.binaadi, CAST(m.kapino AS integer)", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    object[] satir = new object[8];
                    for (int i = 0; i < 8; i++) satir[i] = dr[i].ToString();
                    if (string.Join(" ", satir).IndexOf(txtAra.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                        dgMeskenler.Rows.Add(satir);
                }
            }
            anaform.con.Close();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            anaform.yenimesken = true;
            new meskendetay().ShowDialog();
        }

        private void dgMeskenler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMeskenler.SelectedRows.Count == 0) return;
            anaform.yenimesken = false;
            meskendetay detay = new meskendetay();
            detay.secilimesken = dgMeskenler.SelectedRows[0].Cells[0].Value.ToString();
            detay.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.txtAra = new TextBox { Name = "txtAra", Location = new System.Drawing.Point(60, 10), Size = new System.Drawing.Size(250, 21) };
            this.btnYeni = new Button { Name = "btnYeni", Text = "Yeni", Location = new System.Drawing.Point(320, 8), Size = new System.Drawing.Size(90, 25) };
            this.dgMeskenler = new DataGridView
            {
                Name = "dgMeskenler", Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(760, 400),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            foreach (string baslik in new[] { "No", "Bina", "Grup", "Kapı No", "Kat", "Tür", "İkamet Eden", "Sahibi" })
                this.dgMeskenler.Columns.Add(baslik, baslik);
            this.dgMeskenler.Columns[0].Visible = false;
            this.txtAra.TextChanged += (s, e) => meskenyukle();
            this.btnYeni.Click += new EventHandler(this.btnYeni_Click);
            this.dgMeskenler.CellDoubleClick += new DataGridViewCellEventHandler(this.dgMeskenler_CellDoubleClick);
            this.Controls.AddRange(new Control[] { new Label { Text = "Ara :", Location = new System.Drawing.Point(10, 13), AutoSize = true }, txtAra, btnYeni, dgMeskenler });
            this.ClientSize = new System.Drawing.Size(780, 450);
            this.Name = "meskenlist";
            this.Text = "Site Bilgisi";
            this.Load += (s, e) => meskenyukle();
        }
    }
}
