/*
 * Inserts a building, then a group tied to it, then one dwelling for each unit of the count, all
 * on one opened connection through one reused command. The new building and group ids are read
 * from the connection right after each insert. The names are only checked for being blank, and the
 * control limits the count to 1–1000. The form closes itself after reporting the count.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The first-run setup: one building, one group in it, and a number of dwellings numbered from
    /// 1, so that the site has dwellings to work with.
    /// </summary>
    public class frmhizliekleme : Form
    {
        private TextBox txtBinaAdi;
        private TextBox txtGrupAdi;
        private NumericUpDown numDaireSayisi;
        private Button btnKaydet;

        public frmhizliekleme()
        {
            InitializeComponent();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtBinaAdi.Text.Trim() == "" || txtGrupAdi.Text.Trim() == "")
            {
                MessageBox.Show("Bina ve grup adını giriniz!");
                return;
            }
            // The shared anaform.con is opened here and closed at the end, so it has to be closed
            // when this runs, or Open throws.
            anaform.con.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(anaform.con))
            {
                cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
                cmd.Parameters.AddWithValue("@binaadi", txtBinaAdi.Text);
                cmd.Parameters.AddWithValue("@gruplaradi", txtGrupAdi.Text);
                cmd.CommandText = "insert into yonetim_binalar (binaadi, siteid) values (@binaadi, @siteid)";
                cmd.ExecuteNonQuery();
                // Nothing else has run on this connection since the building insert, so
                // LastInsertRowId is that building's id, which becomes the group's binaid.
                cmd.Parameters.AddWithValue("@binaid", anaform.con.LastInsertRowId);
                cmd.CommandText = "insert into yonetim_gruplar (gruplaradi, binaid, siteid) values (@gruplaradi, @binaid, @siteid)";
                cmd.ExecuteNonQuery();
                // This is read right after the group insert, so it is the group's id that each
                // dwelling gets.
                cmd.Parameters.AddWithValue("@gruplariid", anaform.con.LastInsertRowId);
                cmd.Parameters.AddWithValue("@kapino", "");
                cmd.CommandText = "insert into yonetim_meskenler (meskentur, binaid, gruplariid, katno, kapino, ikametid, sahipid, siteid) values ('Daire', @binaid, @gruplariid, '', @kapino, '0', '0', @siteid)";
                // The same command reruns with only @kapino changed, numbering the doors from 1 up
                // to the count, e.g. 10 gives "1" to "10".
                for (int i = 1; i <= numDaireSayisi.Value; i++)
                {
                    cmd.Parameters["@kapino"].Value = i.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
            anaform.con.Close();
            MessageBox.Show(numDaireSayisi.Value + " daire eklendi.");
            Close();
        }

        private void InitializeComponent()
        {
            this.txtBinaAdi = new TextBox { Name = "txtBinaAdi", Location = new System.Drawing.Point(110, 12), Size = new System.Drawing.Size(160, 21), Text = "A Blok" };
            this.txtGrupAdi = new TextBox { Name = "txtGrupAdi", Location = new System.Drawing.Point(110, 40), Size = new System.Drawing.Size(160, 21), Text = "1. Grup" };
            this.numDaireSayisi = new NumericUpDown { Name = "numDaireSayisi", Location = new System.Drawing.Point(110, 68), Size = new System.Drawing.Size(80, 21), Minimum = 1, Maximum = 1000, Value = 10 };
            this.btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new System.Drawing.Point(110, 100), Size = new System.Drawing.Size(160, 30) };
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Bina Adı :", Location = new System.Drawing.Point(12, 15), AutoSize = true },
                new Label { Text = "Grup Adı :", Location = new System.Drawing.Point(12, 43), AutoSize = true },
                new Label { Text = "Daire Sayısı :", Location = new System.Drawing.Point(12, 71), AutoSize = true },
                txtBinaAdi, txtGrupAdi, numDaireSayisi, btnKaydet });
            this.ClientSize = new System.Drawing.Size(285, 142);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmhizliekleme";
            this.Text = "Hızlı Kurulum";
        }
    }
}
