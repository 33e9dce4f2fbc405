/*
 * Builds a record book screen from a table name, a title and a field list passed in by a subclass,
 * and runs its SQL through Ortak. The grid holds the hidden id, a tick column, then one column per
 * field. The entry controls in girisler follow the same field order, so field i is grid cell i + 2
 * and girisler[i]. Listing, editing and saving all rely on that shared order. A visible
 * lblYeniKayit makes a save insert; a hidden one makes it update the row in kayitid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace YONETICIv02
{
    /// <summary>
    /// Chooses the entry control: Tarih gets a date picker, EvetHayir a check box shown as
    /// Evet/Hayır, UzunMetin a multiline text box and Metin a single-line one.
    /// </summary>
    public enum AlanTuru { Metin, UzunMetin, Tarih, EvetHayir }

    /// <summary>One field of a book: its column, its label and how it is entered.</summary>
    public class Alan
    {
        /// <summary>
        /// Kolon is put straight into SQL text and into the control name; Baslik is the grid header
        /// and the entry label.
        /// </summary>
        public readonly string Kolon, Baslik;
        public readonly AlanTuru Tur;
        public Alan(string kolon, string baslik, AlanTuru tur = AlanTuru.Metin) { Kolon = kolon; Baslik = baslik; Tur = tur; }
    }

    /// <summary>
    /// A book of the site's records kept the way frmIletisimDefteri keeps its contacts: a grid with
    /// a search box, an add/edit panel, and delete ticked. Each book names its table and fields.
    /// </summary>
    public class Defter : Form
    {
        readonly string tablo;
        /// <summary>
        /// The first field sets the list's sort order in defteryukle, so a book needs at least one
        /// field.
        /// </summary>
        readonly Alan[] alanlar;
        readonly Control[] girisler;
        /// <summary>
        /// Set by btnDuzenle_Click and bound only by the update branch of btnKaydet_Click.
        /// </summary>
        string kayitid = "";
        private DataGridView dgKayitlar;
        private TextBox txtArama;
        private Panel pnlKutu;
        private Label lblYeniKayit;

        protected Defter(string tablo, string baslik, params Alan[] alanlar)
        {
            this.tablo = tablo;
            this.alanlar = alanlar;
            girisler = new Control[alanlar.Length];
            InitializeComponent(baslik);
        }

        /// <summary>
        /// For three fields this gives, e.g., "tarih, baslik, notlar", used in both SELECT and
        /// INSERT.
        /// </summary>
        string kolonlar { get { return string.Join(", ", alanlar.Select(a => a.Kolon)); } }

        public void defteryukle()
        {
            dgKayitlar.Rows.Clear();
            // Every field, with null as '', is joined with spaces and matched with LIKE '%text%',
            // so the search text may hit any field. @p0 is the site and @p1 the search text; an
            // empty box matches every row of the site.
            foreach (object[] satir in Ortak.Oku("SELECT id, " + kolonlar + " FROM " + tablo + " WHERE siteid=@p0 AND (" + string.Join(" || ' ' || ", alanlar.Select(a => "coalesce(" + a.Kolon + ", '')")) + ") LIKE '%' || @p1 || '%' ORDER BY " + alanlar[0].Kolon, anaform.siteid, txtArama.Text))
            {
                // The id and an unticked Seç cell fill the first two grid columns.
                var hucreler = new List<object> { satir[0], false };
                for (int i = 0; i < alanlar.Length; i++)
                {
                    string deger = satir[i + 1].ToString();
                    // Ortak.Oku gives text, so satir[i + 1] is field i. Empty dates skip
                    // anaform.tar, and EvetHayir shows "1" as Evet and anything else as Hayır.
                    hucreler.Add(alanlar[i].Tur == AlanTuru.Tarih && deger != "" ? anaform.tar(deger) : alanlar[i].Tur == AlanTuru.EvetHayir ? (deger == "1" ? "Evet" : "Hayır") : deger);
                }
                dgKayitlar.Rows.Add(hucreler.ToArray());
            }
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            foreach (Control giris in girisler)
            {
                // Dates reset to today, ticks to off, everything else to empty text.
                if (giris is DateTimePicker) ((DateTimePicker)giris).Value = DateTime.Today;
                else if (giris is CheckBox) ((CheckBox)giris).Checked = false;
                else giris.Text = "";
            }
            pnlKutu.Visible = true;
            lblYeniKayit.Visible = true;
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to edit.
            if (dgKayitlar.SelectedRows.Count == 0) return;
            DataGridViewRow row = dgKayitlar.SelectedRows[0];
            kayitid = row.Cells[0].Value.ToString();
            for (int i = 0; i < alanlar.Length; i++)
            {
                string deger = Convert.ToString(row.Cells[i + 2].Value);
                // The date cell must read dd.MM.yyyy, or ParseExact throws.
                if (girisler[i] is DateTimePicker) ((DateTimePicker)girisler[i]).Value = DateTime.ParseExact(deger, "dd.MM.yyyy", CultureInfo.InvariantCulture);
                else if (girisler[i] is CheckBox) ((CheckBox)girisler[i]).Checked = deger == "Evet";
                else girisler[i].Text = deger;
            }
            pnlKutu.Visible = true;
            lblYeniKayit.Visible = false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            var degerler = new List<object>();
            // Dates are stored as yyyy-MM-dd text and ticks as 1 or 0.
            foreach (Control giris in girisler)
                degerler.Add(giris is DateTimePicker ? ((DateTimePicker)giris).Value.ToString("yyyy-MM-dd") : giris is CheckBox ? (object)(((CheckBox)giris).Checked ? 1 : 0) : giris.Text);
            // With n fields, siteid becomes @pn.
            degerler.Add(anaform.siteid);
            if (lblYeniKayit.Visible)
                Ortak.Calistir("INSERT INTO " + tablo + " (" + kolonlar + ", siteid) VALUES (" + string.Join(", ", degerler.Select((d, i) => "@p" + i)) + ")", degerler.ToArray());
            else
            {
                degerler.Add(kayitid);
                // With 3 fields the filter reads "WHERE siteid=@p3 AND id=@p4", because kayitid
                // was appended last as @p(n+1).
                Ortak.Calistir("UPDATE " + tablo + " SET " + string.Join(", ", alanlar.Select((a, i) => a.Kolon + "=@p" + i)) + " WHERE siteid=@p" + alanlar.Length + " AND id=@p" + (alanlar.Length + 1), degerler.ToArray());
            }
            MessageBox.Show("KAYIT BAŞARI İLE KAYDEDİLDİ");
            defteryukle();
            pnlKutu.Visible = false;
            lblYeniKayit.Visible = false;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // No is the default button.
            if (MessageBox.Show("SEÇİLİ KAYITLARI SİLMEK İSTİYOR MUSUNUZ ?", "DİKKAT !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            int adet = 0;
            foreach (DataGridViewRow row in dgKayitlar.Rows)
            {
                // Only ticked rows are deleted, each with its own DELETE by id.
                if (!Convert.ToBoolean(row.Cells[1].Value)) continue;
                Ortak.Calistir("DELETE FROM " + tablo + " WHERE id=@p0", row.Cells[0].Value);
                adet++;
            }
            MessageBox.Show(adet + " kayıt silindi.");
            defteryukle();
        }

        /// <summary>
        /// Field i is placed at x 10 + (i % 2) * 370 and y 26 + (i / 2) * 54, two per row. With 5
        /// fields, alt = 26 + (6 / 2) * 54 = 188 puts Kaydet below the last row. Each search
        /// keystroke and each double click reloads or edits.
        /// </summary>
        private void InitializeComponent(string baslik)
        {
            Ortak.Ekle(this, new Button { Text = "Yeni", Height = 28 }, "btnYeni", 10, 8, 80).Click += new EventHandler(this.btnYeni_Click);
            Ortak.Ekle(this, new Button { Text = "Düzenle", Height = 28 }, "btnDuzenle", 95, 8, 80).Click += new EventHandler(this.btnDuzenle_Click);
            Ortak.Ekle(this, new Button { Text = "Sil", Height = 28 }, "btnSil", 180, 8, 80).Click += new EventHandler(this.btnSil_Click);
            this.txtArama = Ortak.Ekle(this, new TextBox(), "txtArama", 290, 12, 200, "Ara :");
            this.txtArama.TextChanged += (s, e) => defteryukle();
            this.dgKayitlar = Ortak.Ekle(this, Ortak.Tablo("dgKayitlar", new[] { "No", "Seç" }.Concat(alanlar.Select(a => a.Baslik)).ToArray()), "dgKayitlar", 10, 44, 760);
            this.dgKayitlar.Height = 250;
            this.dgKayitlar.CellDoubleClick += (s, e) => btnDuzenle_Click(null, null);
            this.pnlKutu = Ortak.Ekle(this, new Panel { BorderStyle = BorderStyle.FixedSingle, Visible = false }, "pnlKutu", 10, 300, 760);
            this.lblYeniKayit = Ortak.Ekle(pnlKutu, new Label { Text = "Yeni Kayıt", ForeColor = System.Drawing.Color.Red, Visible = false }, "lblYeniKayit", 120, 4, 100);
            for (int i = 0; i < alanlar.Length; i++)
            {
                Control giris = alanlar[i].Tur == AlanTuru.Tarih ? new DateTimePicker { Format = DateTimePickerFormat.Short }
                    : alanlar[i].Tur == AlanTuru.EvetHayir ? new CheckBox()
                    : (Control)new TextBox { Multiline = alanlar[i].Tur == AlanTuru.UzunMetin, Height = alanlar[i].Tur == AlanTuru.UzunMetin ? 48 : 21 };
                girisler[i] = Ortak.Ekle(pnlKutu, giris, "txt" + alanlar[i].Kolon, 10 + (i % 2) * 370, 26 + (i / 2) * 54, 240, alanlar[i].Baslik + " :");
            }
            int alt = 26 + (alanlar.Length + 1) / 2 * 54;
            Ortak.Ekle(pnlKutu, new Button { Text = "Kaydet", Height = 28 }, "btnKaydet", 120, alt, 100).Click += new EventHandler(this.btnKaydet_Click);
            Ortak.Ekle(pnlKutu, new Button { Text = "Vazgeç", Height = 28 }, "btnVazgec", 230, alt, 100).Click += (s, e) => { pnlKutu.Visible = false; lblYeniKayit.Visible = false; };
            this.pnlKutu.Height = alt + 36;
            this.ClientSize = new System.Drawing.Size(780, 310 + pnlKutu.Height);
            this.Name = GetType().Name;
            this.Text = baslik;
            this.Load += (s, e) => defteryukle();
        }
    }
}
