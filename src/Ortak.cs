using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// What the screens added beside the first files share: statements on anaform.con with the
    /// values bound as @p0, @p1, … and the plain list grid they show.
    /// </summary>
    public static class Ortak
    {
        static SQLiteCommand komut(string sorgu, object[] degerler)
        {
            SQLiteCommand cmd = new SQLiteCommand(sorgu, anaform.con);
            for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
            return cmd;
        }

        /// <summary>Reads every row as text; the connection is closed again before the rows are used.</summary>
        public static List<object[]> Oku(string sorgu, params object[] degerler)
        {
            var satirlar = new List<object[]>();
            anaform.con.Open();
            using (SQLiteDataReader dr = komut(sorgu, degerler).ExecuteReader())
            {
                while (dr.Read())
                {
                    object[] satir = new object[dr.FieldCount];
                    for (int i = 0; i < satir.Length; i++) satir[i] = dr[i].ToString();
                    satirlar.Add(satir);
                }
            }
            anaform.con.Close();
            return satirlar;
        }

        public static void Calistir(string sorgu, params object[] degerler)
        {
            anaform.con.Open();
            komut(sorgu, degerler).ExecuteNonQuery();
            anaform.con.Close();
        }

        /// <summary>A read-only, full-row list; a "No" column is the hidden id, a "Seç" column a tick box.</summary>
        public static DataGridView Tablo(string ad, params string[] sutunlar)
        {
            DataGridView dg = new DataGridView
            {
                Name = ad, AllowUserToAddRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            foreach (string sutun in sutunlar)
            {
                DataGridViewColumn c = sutun == "Seç" ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { ReadOnly = true };
                c.Name = sutun;
                c.HeaderText = sutun;
                c.Visible = sutun != "No";
                dg.Columns.Add(c);
            }
            return dg;
        }

        /// <summary>Places a control (and a label before it when one is given) on its parent.</summary>
        public static T Ekle<T>(Control ust, T kontrol, string ad, int x, int y, int genislik, string etiket = null) where T : Control
        {
            if (etiket != null)
            {
                ust.Controls.Add(new Label { Text = etiket, Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                x += 110;
            }
            kontrol.Name = ad;
            kontrol.Location = new System.Drawing.Point(x, y);
            kontrol.Width = genislik;
            ust.Controls.Add(kontrol);
            return kontrol;
        }

        /// <summary>Shows a report in the print preview.</summary>
        public static void Yazdir(DevExpress.XtraReports.UI.XtraReport rapor, object veri)
        {
            xryazdir xryazdir = new xryazdir();
            rapor.DataSource = veri;
            xryazdir.documentViewer1.DocumentSource = rapor;
            rapor.CreateDocument();
            xryazdir.ShowDialog();
        }

        public static void TurDoldur(ComboBox cb, string[] turler)
        {
            cb.Items.Clear();
            cb.Items.AddRange(turler);
            if (cb.Items.Count > 0) cb.SelectedIndex = 0;
        }

        public static void Doldur(DataGridView dg, List<object[]> satirlar)
        {
            dg.Rows.Clear();
            foreach (object[] satir in satirlar) dg.Rows.Add(satir);
        }

        /// <summary>The site's dwellings that have a resident: id, "building / door", resident id, resident's name.</summary>
        public static List<object[]> IkametliMeskenler()
        {
            return Oku("SELECT m.meskeniid, coalesce(b.binaadi, '') || ' / ' || m.kapino, m.ikametid, k.adisoyadi FROM yonetim_meskenler m "
                + "LEFT JOIN yonetim_binalar b ON b.binaid=m.binaid JOIN yonetim_kisiler k ON k.kisiid=m.ikametid "
                + "WHERE m.siteid=@p0 ORDER BY b.binaadi, CAST(m.kapino AS integer)", anaform.siteid);
        }

        public static void BorcEkle(object kisiid, decimal tutar, System.DateTime sonodeme, string aciklama, string tur)
        {
            Calistir("INSERT INTO borclandirma (siteid, kisiid, tutar, sonodemetarih, aciklama, tur) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                anaform.siteid, kisiid, tutar, sonodeme.ToString("yyyy-MM-dd"), aciklama, tur);
        }
    }
}
