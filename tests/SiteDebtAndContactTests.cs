/*
 * Exercises the site's own debts and the contact book. NewDebt fills the debt form's new-record
 * panel and saves it. The tests then check instalments, monthly repetition, a part payment with
 * its ledger and cash-side rows, editing, search, printing and deletion. The contact test saves
 * two entries, filters by phone digits, edits over an open new-record panel and deletes one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class SiteDebtAndContactTests : PersonTestBase
    {
        frmSiteBorclari OpenDebts()
        {
            var form = new frmSiteBorclari();
            form.Show();
            return form;
        }

        static void NewDebt(frmSiteBorclari form, string amount, int months, DateTime due)
        {
            Find<Button>(form, "simpleButton1").PerformClick();
            Find<DateTimePicker>(form, "txtSonTarih").Value = due;
            Find<TextBox>(form, "txtAciklama").Text = "Asansör bakımı";
            Find<TextBox>(form, "txtKurumAdi").Text = "Asansör AŞ";
            Find<TextBox>(form, "txtAdiSoyadi").Text = "Zeynep Ak";
            // txtTekrarla sets how many monthly debts one save writes.
            Find<NumericUpDown>(form, "txtTekrarla").Value = months;
            // The Enter handler is raised before typing, as focus would raise it; the first test
            // shows the matching handler on the total letting that box fill txtTutar.
            Call(form, "txtTutar_Enter", null, null);
            Find<TextBox>(form, "txtTutar").Text = amount;
            Find<Button>(form, "btnKaydet").PerformClick();
        }

        [Fact]
        public void RepeatedDebtIsWrittenMonthByMonthAndInstalmentsAreWorkedOut()
        {
            var form = OpenDebts();
            using (new MessageBoxes())
            {
                Find<Button>(form, "simpleButton1").PerformClick();
                Find<NumericUpDown>(form, "txtTekrarla").Value = 3;
                Call(form, "txtToplamTutar_Enter", null, null);
                Find<TextBox>(form, "txtToplamTutar").Text = "100";
                // 100 over 3 months is 33.333…, shown as 33.34 and rounded up so that three parts
                // cover the total.
                Assert.Equal("33.34", Find<TextBox>(form, "txtTutar").Text);
                // Closes the panel so NewDebt starts from a fresh one.
                Call(form, "BtnKapat_Click", null, null);
                NewDebt(form, "250", 3, new DateTime(2027, 1, 15));
            }
            // Three months from 2027-01-15 keep the day of the month.
            Assert.Equal("2027-01-15,2027-02-15,2027-03-15", Sql("select group_concat(son_odeme_tarihi) from (select son_odeme_tarihi from tbl_borclar order by 1)"));
            var grid = Find<DataGridView>(form, "dgSiteBorclar");
            Assert.Equal(3, grid.Rows.Count);
            // 3 × 250 = 750.00.
            Assert.Equal("750.00 ₺", Find<TextBox>(form, "txtToplamBorc").Text);
            Assert.Equal("BAKIM TAMİR", grid.Rows[0].Cells[4].Value);
        }

        [Fact]
        public void PartPaymentLeavesTheRestAndOneCashMovement()
        {
            var form = OpenDebts();
            using (new MessageBoxes()) NewDebt(form, "100", 1, DateTime.Today.AddDays(-5));
            var grid = Find<DataGridView>(form, "dgSiteBorclar");
            // Due five days ago, so the row is coloured as overdue.
            Assert.Equal(Color.LightSalmon, grid.Rows[0].DefaultCellStyle.BackColor);
            grid.Rows[0].Cells[1].Value = true;
            Find<Button>(form, "btnOdemeYap").PerformClick();
            Find<TextBox>(form, "txtOdemeYapTutar").Text = "60";
            using (new MessageBoxes()) Find<Button>(form, "simpleButton10").PerformClick();
            // 100 − 60 = 40 stays on the same row, with institution and name kept.
            Assert.Equal("40,Asansör AŞ,Zeynep Ak", Sql("select tutar || ',' || kurumadi || ',' || adisoyadi from tbl_borclar"));
            Assert.Equal("2", anaform.kasamakbuzno);
            // One ledger line for the 60.
            Assert.Equal("60,1,1", Sql("select genelhesaptemtutar || ',' || genelhesaptemislemtur || ',' || genelhesaptemodeyapan from genelhesap"));
            // The cari whose id equals the site id gets today as its last transaction date.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Sql("select sonislemtarihi from tbl_cariler where cariid=@p0", site));
            Assert.Equal(40m, grid.Rows[0].Cells[5].Value);
        }

        [Fact]
        public void DebtIsEditedSearchedPrintedAndDeleted()
        {
            var form = OpenDebts();
            var grid = Find<DataGridView>(form, "dgSiteBorclar");
            using (new MessageBoxes(DialogResult.Yes))
            {
                NewDebt(form, "80", 1, DateTime.Today.AddDays(20));
                grid.Rows[0].Selected = true;
                // simpleButton3 loads the selected row for editing, so the save updates it to 90.
                Find<Button>(form, "simpleButton3").PerformClick();
                Find<TextBox>(form, "txtTutar").Text = "90";
                Find<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal(90m, grid.Rows[0].Cells[5].Value);
                // A search with no match empties the grid; searching Asansör brings the row back
                // before printing.
                Find<TextBox>(form, "txtArama").Text = "Yok böyle";
                Assert.Empty(grid.Rows);
                Find<TextBox>(form, "txtArama").Text = "Asansör";
                string printed = null;
                using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                    Find<Button>(form, "btnYazdir").PerformClick();
                Assert.Contains("Asansör AŞ", printed);
                Assert.Contains("90.00 ₺", printed);
                grid.Rows[0].Cells[1].Value = true;
                Find<Button>(form, "simpleButton4").PerformClick();
            }
            Assert.Empty(grid.Rows);
        }

        [Fact]
        public void ContactIsSavedFoundEditedAndDeleted()
        {
            var form = new frmIletisimDefteri();
            form.Show();
            var grid = Find<DataGridView>(form, "dgRehber");
            using (new MessageBoxes(DialogResult.Yes))
            {
                // simpleButton1 opens a blank entry; each save adds one contact.
                Find<Button>(form, "simpleButton1").PerformClick();
                Find<ComboBox>(form, "txtGrupAdi").Text = "Tesisatçı";
                Find<TextBox>(form, "txtAdiSoyadi").Text = "Usta Hasan";
                Find<MaskedTextBox>(form, "txtTelefon1").Text = "5320001122";
                Find<Button>(form, "btnKaydet").PerformClick();
                Find<Button>(form, "simpleButton1").PerformClick();
                Find<TextBox>(form, "txtAdiSoyadi").Text = "Boyacı Ali";
                Find<ComboBox>(form, "txtGrupAdi").Text = "Boyacı";
                Find<Button>(form, "btnKaydet").PerformClick();
                // The second group saved is listed first.
                Assert.Equal(new object[] { "Boyacı", "Tesisatçı" }, Find<ComboBox>(form, "txtGrupAdi").Items.Cast<object>().ToArray());
                // Only the first contact was given a phone, so 532 finds it alone.
                Find<TextBox>(form, "txtArama").Text = "532";
                var row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Usta Hasan", row.Cells[3].Value);
                // An edit opened over a new-record panel updates the row and adds none.
                Find<Button>(form, "simpleButton1").PerformClick();
                row.Selected = true;
                Find<Button>(form, "simpleButton3").PerformClick();
                Find<TextBox>(form, "txtAdres").Text = "Çarşı";
                Find<Button>(form, "btnKaydet").PerformClick();
                // Column 6 is the address, and the count stays at one row.
                Assert.Equal("Çarşı", grid.Rows[0].Cells[6].Value);
                Find<TextBox>(form, "txtArama").Text = "";
                // With the search cleared, row 0 is the first contact, so deleting it leaves only
                // the second.
                grid.Rows[0].Cells[1].Value = true;
                Find<Button>(form, "simpleButton4").PerformClick();
            }
            Assert.Equal("Boyacı Ali", Sql("select group_concat(adisoyadi) from iletisimdefteri"));
        }
    }
}
