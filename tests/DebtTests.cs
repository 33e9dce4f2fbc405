/*
 * UI tests for the debt list borclist and its detail dialog borcdetay: adding, filtering, closing,
 * deleting, editing, printing and paying charges. The constructor adds one person, Ayşe Kaya, whom
 * the tests address as kisiid 1, and shows the list; tests add charges with AddCharge and call
 * borcyukle to reload the grid. Results are checked on the grid, its total, the printed text and
 * the database, and one test also follows a closed charge through the person screens and reports.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class DebtTests : PersonTestBase
    {
        borclist debts;

        public DebtTests()
        {
            // She is the only person, so every charge written with kisiid 1 is hers.
            AddPerson("Ayşe", "Kaya");
            debts = new borclist();
            debts.Show();
        }

        /// <summary>
        /// Columns read below: 1 is the tick box, 3 the description, 4 the debtor's name and 6 the
        /// amount as a decimal.
        /// </summary>
        DataGridView Grid { get { return Find<DataGridView>(debts, "dgBorclar"); } }

        [Fact]
        public void DebtSavedInTheDetailIsListedAndTotalled()
        {
            using (new MessageBoxes())
            using (new Dialog("borcdetay", f =>
            {
                var people = Find<DataGridView>(f, "dgKisiler1");
                people.Rows[0].Selected = true;
                Call(f, "dgKisiler1_CellClick", null, null);
                Find<ComboBox>(f, "cbTur").SelectedItem = "AİDAT";
                Find<TextBox>(f, "txtAciklama").Text = "Ocak";
                Find<TextBox>(f, "txtTutar").Text = "150";
                Find<DateTimePicker>(f, "dateSonOdeme").Value = DateTime.Today.AddDays(10);
                Find<Button>(f, "btnKaydet").PerformClick();
            }))
                Find<Button>(debts, "simpleButton1").PerformClick();
            var row = Grid.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("Ayşe Kaya", row.Cells[4].Value);
            Assert.Equal("Ocak", row.Cells[3].Value);
            Assert.Equal(150m, row.Cells[6].Value);
            Assert.Equal("150.00 ₺", Find<TextBox>(debts, "txtToplamBorc").Text);
            Assert.Equal(1L, Sql("select count(*) from borclandirma where tur='AİDAT' and kisiid=1"));
        }

        [Fact]
        public void OverdueFilterListsAndColoursTheOverdueDebts()
        {
            // One charge of 80 fell due ten days ago and one of 50 falls due in ten days.
            AddCharge(1, 80, DateTime.Today.AddDays(-10));
            AddCharge(1, 50, DateTime.Today.AddDays(10));
            debts.borcyukle();
            Assert.Equal(2, Grid.Rows.Count);
            // The overdue filter keeps only the 80 and colours it LightSalmon. Searching for Veli
            // then matches nobody, and the chkIcraTakibindekiler filter lists neither charge.
            Find<RadioButton>(debts, "chkSonOdemeGecenler").Checked = true;
            var row = Grid.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(80m, row.Cells[6].Value);
            Assert.Equal(Color.LightSalmon, row.DefaultCellStyle.BackColor);
            Find<TextBox>(debts, "txtArama").Text = "Veli";
            Assert.Empty(Grid.Rows);
            Find<RadioButton>(debts, "chkIcraTakibindekiler").Checked = true;
            Find<TextBox>(debts, "txtArama").Text = "";
            Assert.Empty(Grid.Rows);
        }

        [Fact]
        public void TickedDebtsAreClosedDeletedAndPrinted()
        {
            AddCharge(1, 80, DateTime.Today.AddDays(-10));
            AddCharge(1, 50, DateTime.Today.AddDays(10));
            debts.borcyukle();
            string printed = null;
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(debts, "btnYazdir").PerformClick();
            Assert.Contains("Dosyala Borç Listesi", printed);
            // The printed list totals both open charges: 80 + 50 = 130.
            Assert.Contains("130.00 ₺", printed);
            // adisoyadi | turadi | aciklama: the debtor, the type and due date, the description.
            Assert.Matches(@"\| Ayşe Kaya \| AİDAT - [^|]+ \| Ocak \|", printed);
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                // Row 0 here is the 50 charge, since closing it leaves the 80. With Yes answered,
                // simpleButton2 closes the ticked charge.
                Grid.Rows[0].Cells[1].Value = true;
                Find<Button>(debts, "simpleButton2").PerformClick();
                Assert.Equal("1 adet borç başarıyla kapatılmıştır...", boxes.Texts.Last());
                Assert.Equal(80m, Grid.Rows.Cast<DataGridViewRow>().Single().Cells[6].Value);
                // A closed charge is owed nowhere: not in the person's charges or statement, not
                // in the advance walk's charges, the dashboard's receivables, the person list or the report.
                var person = OpenPerson(1);
                // The person's charge grid holds the amount as a double, hence 80.0 rather than a
                // decimal.
                Assert.Equal(80.0, Find<DataGridView>(person, "dgKisiBorclar").Rows.Cast<DataGridViewRow>().Single().Cells[5].Value);
                Find<DateTimePicker>(person, "dateHareketSonTarih").Value = DateTime.Today.AddDays(30);
                // Up to 30 days ahead, the statement shows one movement, and the daireborc and
                // borclist sums, the person list and the person report all count only the open 80.
                person.HareketYukle();
                Assert.Single(Find<DataGridView>(person, "dgHareketler").Rows);
                Assert.Equal(80m, Convert.ToDecimal(Sql("select sum(daireboranatutari) from daireborc")));
                Assert.Equal(80m, Convert.ToDecimal(Sql("select sum(borc) from borclist where kapandimi=0")));
                list.kisiyukle();
                Assert.Equal("80.00 ₺", Find<DataGridView>(list, "dgKisiler").Rows[0].Cells[3].Value);
                Assert.Equal("Borçlandırılan : 80.00 ₺   Ödenen : 0.00 ₺   Kalan : 80.00 ₺", Find<Label>(Open<frmKisiRaporlari>(), "lblToplam").Text);
                Grid.Rows[0].Cells[1].Value = true;
                // simpleButton4 then deletes the ticked 80, which leaves the grid empty.
                Find<Button>(debts, "simpleButton4").PerformClick();
                Assert.Equal("1 adet borç başarıyla silinmiştir...", boxes.Texts.Last());
            }
            Assert.Empty(Grid.Rows);
            Assert.Equal(1L, Sql("select kapandimi from borclandirma"));
        }

        [Fact]
        public void DebtIsEditedAndDeletedInTheDetail()
        {
            AddCharge(1, 80, DateTime.Today);
            debts.borcyukle();
            Grid.Rows[0].Selected = true;
            using (new MessageBoxes(DialogResult.Yes))
            using (new Dialog("borcdetay", f =>
            {
                Assert.Equal("80", Find<TextBox>(f, "txtTutar").Text);
                // An amount typed with a grouping separator is stored as that number.
                Find<TextBox>(f, "txtTutar").Text = (1095.5).ToString("N1");
                Find<Button>(f, "btnKaydet").PerformClick();
                Assert.Equal(1095.5m, Convert.ToDecimal(Sql("select tutar from borclandirma")));
                // Deleting from the detail, confirmed with Yes, removes the charge from both the
                // grid and the table.
                Find<Button>(f, "btnSil").PerformClick();
            }))
                Find<Button>(debts, "simpleButton3").PerformClick();
            Assert.Empty(Grid.Rows);
            Assert.Equal(0L, Sql("select count(*) from borclandirma"));
        }

        [Fact]
        public void PaymentInTheDetailLeavesAReceiptAndACashMovement()
        {
            Sql("update site set ekaidattahsilatidurumu='True', aylikfaizorani='2'");
            anaform.tanimlamayukle();
            // Worked case: 250 due 45 days ago at 2% a month gives two months of 5, so the
            // interest is 10 and the payment 260.
            AddCharge(1, 250, DateTime.Today.AddDays(-45));
            // An earlier payment of the site stays off the new receipt.
            Sql("insert into makbuz(siteid,kisiid,makbuzno,tarih,aciklama,tutar) values(@p0,1,'0','2026-01-05','Eski ödeme',75)", site);
            debts.borcyukle();
            Grid.Rows[0].Selected = true;
            string printed = null;
            // The dialogs nest: double-clicking the row opens borcdetay, and its payment save
            // brings up the receipt preview, which is caught as xryazdir.
            using (new MessageBoxes())
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
            using (new Dialog("borcdetay", f =>
            {
                Find<Button>(f, "btnOdeme").PerformClick();
                Assert.Equal("10", Find<TextBox>(f, "txtFaizTutar").Text);
                Assert.Equal("260", Find<TextBox>(f, "txtOdemeYapTutar").Text);
                Find<Button>(f, "btnOdemeKaydet").PerformClick();
            }))
                Call(debts, "dgBorclar_CellDoubleClick", null, null);
            Assert.Empty(Grid.Rows);
            // The new receipt, the one whose makbuzno is not 0, and the cash income both come to
            // 260, and the paid charge leaves the grid.
            Assert.Equal(260m, Convert.ToDecimal(Sql("select tutar from makbuz where makbuzno<>'0'")));
            Assert.Equal(260m, Convert.ToDecimal(Sql("select sum(gelir) from kasahareketleri")));
            Assert.Contains("Ayşe Kaya", printed);
            Assert.DoesNotContain("Eski ödeme", printed);
            // Spaces and BİR are stripped before the check, so the amount in words matches
            // whatever spacing the receipt uses and whether or not it writes BİR.
            Assert.Contains("İKİYÜZALTMIŞ", printed.Replace(" ", "").Replace("BİR", ""));
        }
    }
}
