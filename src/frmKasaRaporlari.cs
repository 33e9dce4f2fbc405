using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// The movements of one cash box, or of all the site's boxes, between two dates with income,
    /// expense and balance, printed through the report preview.
    /// </summary>
    public class frmKasaRaporlari : Form
    {
        private ComboBox cbKasa;
        private DateTimePicker dateIlk;
        private DateTimePicker dateSon;
        private DataGridView dgHareketler;
        private Label lblToplam;
        decimal gelir, gider;

        public frmKasaRaporlari()
        {
            InitializeComponent();
        }

        /// <summary>One row of the cash report.</summary>
        public class kasaraporu
        {
            public string tarih { get; set; }
            public string kasa { get; set; }
            public string tur { get; set; }
            public string aciklama { get; set; }
            public string gelir { get; set; }
            public string gider { get; set; }
        }

        private void frmKasaRaporlari_Load(object sender, EventArgs e)
        {
            cbKasa.Items.Add(new kasalist.kasasecim("", "Tüm Kasalar"));
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT id, adi FROM kasa WHERE siteid=@siteid ORDER BY adi", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read()) cbKasa.Items.Add(new kasalist.kasasecim(dr[0].ToString(), dr[1].ToString()));
            }
            anaform.con.Close();
            dateIlk.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            cbKasa.SelectedIndex = 0;
        }

        private void raporyukle()
        {
            if (cbKasa.SelectedItem == null) return;
            gelir = gider = 0;
            dgHareketler.Rows.Clear();
            anaform.con.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT h.genelhesaptemtarih, k.adi, h.genelhesaptemtur, h.genelhesaptemaciklama, h.genelhesaptemislemtur, h.genelhesaptemtutar FROM genelhesap h LEFT JOIN kasa k ON k.id=h.genelhesaptemkasaid WHERE h.genelhesaptemsiteid=@siteid AND (@kasaid='' OR h.genelhesaptemkasaid=@kasaid) AND h.genelhesaptemtarih BETWEEN @ilk AND @son ORDER BY h.genelhesaptemtarih, h.id", anaform.con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            cmd.Parameters.AddWithValue("@kasaid", ((kasalist.kasasecim)cbKasa.SelectedItem).id);
            cmd.Parameters.AddWithValue("@ilk", dateIlk.Value.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@son", dateSon.Value.ToString("yyyy-MM-dd"));
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    decimal tutar = Convert.ToDecimal(dr[5]);
                    bool gelirmi = dr[4].ToString() == "0";
                    if (gelirmi) gelir += tutar; else gider += tutar;
                    dgHareketler.Rows.Add(anaform.tar(dr[0].ToString()), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), gelirmi ? anaform.para(tutar.ToString()) : "", gelirmi ? "" : anaform.para(tutar.ToString()));
                }
            }
            anaform.con.Close();
            lblToplam.Text = "Gelir : " + anaform.para(gelir.ToString()) + "   Gider : " + anaform.para(gider.ToString()) + "   Bakiye : " + anaform.para((gelir - gider).ToString());
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            List<kasaraporu> liste = new List<kasaraporu>();
            foreach (DataGridViewRow row in dgHareketler.Rows)
                liste.Add(new kasaraporu { tarih = row.Cells[0].Value.ToString(), kasa = row.Cells[1].Value.ToString(), tur = row.Cells[2].Value.ToString(), aciklama = row.Cells[3].Value.ToString(), gelir = row.Cells[4].Value.ToString(), gider = row.Cells[5].Value.ToString() });
            xryazdir xryazdir = new xryazdir();
            Rep_KasaRaporu rapor = new Rep_KasaRaporu();
            rapor.Parameters["satir1"].Value = anaform.raporsatir1;
            rapor.Parameters["satir2"].Value = anaform.raporsatir2;
            rapor.Parameters["satir3"].Value = anaform.raporsatir3;
            rapor.Parameters["kasa"].Value = cbKasa.Text;
            rapor.Parameters["tarihler"].Value = dateIlk.Value.ToString("dd.MM.yyyy") + " - " + dateSon.Value.ToString("dd.MM.yyyy");
            rapor.Parameters["toplamgelir"].Value = "Toplam Gelir : " + anaform.para(gelir.ToString());
            rapor.Parameters["toplamgider"].Value = "Toplam Gider : " + anaform.para(gider.ToString());
            rapor.Parameters["bakiye"].Value = "Bakiye : " + anaform.para((gelir - gider).ToString());
            rapor.DataSource = liste;
            xryazdir.documentViewer1.DocumentSource = rapor;
            rapor.CreateDocument();
            xryazdir.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.cbKasa = new ComboBox { Name = "cbKasa", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(60, 10), Size = new System.Drawing.Size(170, 21) };
            this.dateIlk = new DateTimePicker { Name = "dateIlk", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(240, 10), Size = new System.Drawing.Size(110, 21) };
            this.dateSon = new DateTimePicker { Name = "dateSon", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(360, 10), Size = new System.Drawing.Size(110, 21) };
            Button btnYazdir = new Button { Name = "btnYazdir", Text = "Yazdır", Location = new System.Drawing.Point(480, 8), Size = new System.Drawing.Size(90, 25) };
            this.dgHareketler = new DataGridView
            {
                Name = "dgHareketler", Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(760, 360),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            foreach (string baslik in new[] { "Tarih", "Kasa", "Tür", "Açıklama", "Gelir", "Gider" })
                this.dgHareketler.Columns.Add(baslik, baslik);
            this.lblToplam = new Label { Name = "lblToplam", Location = new System.Drawing.Point(10, 410), Size = new System.Drawing.Size(760, 20), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.cbKasa.SelectedIndexChanged += (s, e) => raporyukle();
            this.dateIlk.ValueChanged += (s, e) => raporyukle();
            this.dateSon.ValueChanged += (s, e) => raporyukle();
            btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "Kasa :", Location = new System.Drawing.Point(10, 13), AutoSize = true }, cbKasa, dateIlk, dateSon, btnYazdir, dgHareketler, lblToplam });
            this.ClientSize = new System.Drawing.Size(780, 440);
            this.Name = "frmKasaRaporlari";
            this.Text = "Kasa Raporu";
            this.Load += new EventHandler(this.frmKasaRaporlari_Load);
        }
    }
}
