/*
 * UI tests for the simple record books (agenda, staff, complaints, decisions and inventory) and
 * for the printable form sheet, each driven through its form's buttons as a user would. Add fills
 * in a new record and saves it, and Row reads a grid row back as text. Sql checks the table
 * wherever a stored flag or a count matters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class BookTests : PersonTestBase
    {
        static void Add(Form book, params object[] values)
        {
            // btnYeni opens an empty entry in pnlKutu. Values must come in the order the txt
            // controls sit in the panel's Controls collection, and each value's type picks the
            // setter: a DateTime sets a DateTimePicker, a bool ticks a CheckBox and a string sets
            // Text. A value of the wrong type for its control throws InvalidCastException.
            Find<Button>(book, "btnYeni").PerformClick();
            var panel = Find<Panel>(book, "pnlKutu");
            var inputs = panel.Controls.Cast<Control>().Where(c => c.Name.StartsWith("txt")).ToList();
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] is DateTime) ((DateTimePicker)inputs[i]).Value = (DateTime)values[i];
                else if (values[i] is bool) ((CheckBox)inputs[i]).Checked = (bool)values[i];
                else inputs[i].Text = (string)values[i];
            }
            Find<Button>(book, "btnKaydet").PerformClick();
        }

        static string[] Row(Form book, int row)
        {
            // The first two cells are skipped; cell 1 is the tick column that the inventory test
            // sets before deleting.
            return Find<DataGridView>(book, "dgKayitlar").Rows[row].Cells.Cast<DataGridViewCell>().Skip(2).Select(c => Convert.ToString(c.Value)).ToArray();
        }

        [Fact]
        public void AgendaEntryForTomorrowIsShownByTheDashboard()
        {
            var book = Open<frmAjanda>();
            using (new MessageBoxes()) Add(book, DateTime.Today.AddDays(1), "Genel Kurul", "Toplantı salonu");
            Assert.Equal(new[] { DateTime.Today.AddDays(1).ToString("dd.MM.yyyy"), "Genel Kurul", "Toplantı salonu" }, Row(book, 0));
            var dash = Open<frmsabitsayfa>();
            // An agenda entry dated tomorrow appears on the dashboard's dgAjandaBugun grid, with
            // reminder text built from its title.
            Assert.Equal("Adında bir ajandanız var: Genel Kurul", Find<DataGridView>(dash, "dgAjandaBugun").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void StaffAreSavedAndFoundBySearch()
        {
            var book = Open<frmPersonelBilgileri>();
            using (new MessageBoxes())
            {
                Add(book, "Hasan Yılmaz", "Kapıcı", "0532", new DateTime(2024, 5, 1), "25000", "");
                Add(book, "Elif Su", "Bahçıvan", "0533", new DateTime(2025, 3, 1), "22000", "");
            }
            // Lowercase "bahçı" finds "Bahçıvan", so the search ignores case for this Turkish
            // text, and only that row is left.
            Find<TextBox>(book, "txtArama").Text = "bahçı";
            Assert.Equal(new[] { "Elif Su", "Bahçıvan", "0533", "01.03.2025", "22000", "" }, Row(book, 0));
            Assert.Equal(1, Find<DataGridView>(book, "dgKayitlar").Rows.Count);
        }

        [Fact]
        public void ComplaintIsMarkedResolved()
        {
            var book = Open<frmSikayetler>();
            using (new MessageBoxes()) Add(book, DateTime.Today, "Ayşe Kaya", "A Blok 5", "Gürültü", "Gece geç saatte", true);
            // The ticked resolved box shows as Evet in the grid and is stored as 1.
            Assert.Equal("Evet", Row(book, 0)[5]);
            Assert.Equal(1L, Sql("select cozuldu from sikayetler where siteid=@p0", site));
        }

        [Fact]
        public void DecisionIsEdited()
        {
            var book = Open<frmKararDefteri>();
            using (new MessageBoxes())
            {
                Add(book, "2027/1", new DateTime(2027, 1, 5), "Aidat", "Aidat 150 TL oldu");
                // btnDuzenle loads the selected record back into the entry fields, date included,
                // and saving then updates that record instead of adding one, so kararlar still
                // holds a single row.
                Find<DataGridView>(book, "dgKayitlar").Rows[0].Selected = true;
                Find<Button>(book, "btnDuzenle").PerformClick();
                Assert.Equal(new DateTime(2027, 1, 5), Find<DateTimePicker>(book, "txttarih").Value);
                Find<TextBox>(book, "txtmetin").Text = "Aidat 175 TL oldu";
                Find<Button>(book, "btnKaydet").PerformClick();
            }
            Assert.Equal(new[] { "2027/1", "05.01.2027", "Aidat", "Aidat 175 TL oldu" }, Row(book, 0));
            Assert.Equal(1L, Sql("select count(*) from kararlar"));
        }

        [Fact]
        public void InventoryItemsTickedAreDeleted()
        {
            var book = Open<frmDemirbaslar>();
            // Answering Yes confirms the deletion; only the ticked Masa row goes, from both the
            // grid and the table.
            using (new MessageBoxes(DialogResult.Yes))
            {
                Add(book, "Masa", "2", new DateTime(2023, 1, 1), "4000", "");
                Add(book, "Sandalye", "6", new DateTime(2023, 1, 1), "3000", "");
                Find<DataGridView>(book, "dgKayitlar").Rows[0].Cells[1].Value = true;
                Find<Button>(book, "btnSil").PerformClick();
            }
            Assert.Equal("Sandalye", Row(book, 0)[0]);
            Assert.Equal("Sandalye", Sql("select group_concat(adi) from demirbaslar"));
        }

        [Fact]
        public void FormSheetListsTheResidentsForHandwriting()
        {
            // One dwelling with door number 4 and Ayşe Kaya as resident gives one line of the
            // sheet.
            Sql("insert into yonetim_meskenler(meskentur,kapino,ikametid,sahipid,siteid) values('KONUT','4',@p0,'0',@p1)", AddPerson("Ayşe", "Kaya"), site);
            var form = Open<frmFormlar>();
            string printed = null;
            // The print preview window is caught by name, and its first control holds the laid-out
            // page text, which is read before the window is closed. The resident's line carries
            // two blank columns for handwriting.
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(form, "btnYazdir").PerformClick();
            Assert.Contains(" / 4 | Ayşe Kaya | __________ | __________", printed);
            Assert.Contains("Sayaç Okuma ve İmza Formu", printed);
        }
    }
}
