/*
 * Lists the site's dwellings with building, group, door, floor, type, resident and owner names,
 * reloading on Load and on each change of the search text. Yeni opens meskendetay with
 * anaform.yenimesken true. A double-click sets yenimesken false and passes the row's id in
 * secilimesken.
 */
using System;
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
            // LEFT JOINs keep dwellings that have no building or group, leaving those cells empty.
            // Resident and owner names come from subqueries on the person ids. Casting kapino to
            // integer sorts door 2 before door 10 within each building.
            Ortak.Doldur(dgMeskenler, Ortak.Oku("SELECT m.meskeniid, b.binaadi, g.gruplaradi, m.kapino, m.katno, m.meskentur, "
                + "(SELECT adisoyadi FROM yonetim_kisiler WHERE kisiid=m.ikametid), (SELECT adisoyadi FROM yonetim_kisiler WHERE kisiid=m.sahipid) "
                + "FROM yonetim_meskenler m LEFT JOIN yonetim_binalar b ON b.binaid=m.binaid LEFT JOIN yonetim_gruplar g ON g.gruplariid=m.gruplariid "
                + "WHERE m.siteid=@p0 ORDER BY b.binaadi, CAST(m.kapino AS integer)", anaform.siteid)
                .FindAll(satir => string.Join(" ", satir).IndexOf(txtAra.Text, StringComparison.CurrentCultureIgnoreCase) >= 0));
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // No secilimesken is set for a new dwelling.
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
            this.txtAra = Ortak.Ekle(this, new TextBox(), "txtAra", 10, 10, 250, "Ara :");
            this.btnYeni = Ortak.Ekle(this, new Button { Text = "Yeni", Height = 25 }, "btnYeni", 380, 8, 90);
            this.dgMeskenler = Ortak.Ekle(this, Ortak.Tablo("dgMeskenler", "No", "Bina", "Grup", "Kapı No", "Kat", "Tür", "İkamet Eden", "Sahibi"), "dgMeskenler", 10, 40, 760);
            this.dgMeskenler.Height = 400;
            this.dgMeskenler.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAra.TextChanged += (s, e) => meskenyukle();
            this.btnYeni.Click += new EventHandler(this.btnYeni_Click);
            this.dgMeskenler.CellDoubleClick += new DataGridViewCellEventHandler(this.dgMeskenler_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(780, 450);
            this.Name = "meskenlist";
            this.Text = "Site Bilgisi";
            this.Load += (s, e) => meskenyukle();
        }
    }
}
