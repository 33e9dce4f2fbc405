/*
 * Drives the screens that charge residents and take their payments, for a site with one building
 * and four dwellings, and asserts on both the grids and the rows each action writes. The
 * constructor adds three persons, each living in the dwelling whose door number equals their id,
 * plus door 9 with resident '0', which every screen must leave out. Each test opens its screen and
 * fills the controls. It then clicks the action inside a MessageBoxes scope so modal boxes are
 * answered, and reads the results back through Sql.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    /// <summary>A site of three occupied dwellings and one empty one.</summary>
    [Collection("forms")]
    public class DuesTests : PersonTestBase
    {
        public DuesTests()
        {
            Sql("insert into yonetim_binalar(binaadi,siteid) values('A Blok',@p0)", site);
            foreach (var name in new[] { "Ayşe", "Can", "Ece" })
            {
                int kisi = AddPerson(name, "Kaya");
                // Door number and resident are both the new person's id, so dwellings 1 to 3
                // belong to persons 1 to 3; the kisiid lists and the 'A Blok / 1' labels below
                // depend on that.
                Sql("insert into yonetim_meskenler(meskentur,binaid,kapino,ikametid,sahipid,siteid) values('KONUT',1,@p0,@p0,'0',@p1)", kisi, site);
            }
            // Resident '0' marks this dwelling as empty, which is why the dues grid must show
            // three rows, not four.
            Sql("insert into yonetim_meskenler(meskentur,binaid,kapino,ikametid,sahipid,siteid) values('KONUT',1,'9','0','0',@p0)", site);
        }

        [Fact]
        public void DuesAreChargedToEveryOccupiedDwelling()
        {
            var form = Open<aidatdagit>();
            Assert.Equal(3, Find<DataGridView>(form, "dgMeskenler").Rows.Count);
            Find<TextBox>(form, "txtTutar").Text = "150";
            Find<TextBox>(form, "txtAciklama").Text = "Ocak aidatı";
            using (var boxes = new MessageBoxes())
            {
                Find<Button>(form, "btnDagit").PerformClick();
                Assert.StartsWith("3 daireye", boxes.Texts.First());
            }
            // The inner ordered select sorts the ids before group_concat joins them, one 150
            // charge per occupied dwelling.
            Assert.Equal("1,2,3", Sql("select group_concat(kisiid) from (select kisiid from borclandirma where tutar=150 and tur='AİDAT' order by 1)"));
        }

        [Fact]
        public void InstalmentsAreSplitOverDwellingsAndMonths()
        {
            var form = Open<taksitdagit>();
            Find<TextBox>(form, "txtToplam").Text = "900";
            Find<NumericUpDown>(form, "numTaksit").Value = 3;
            Find<DateTimePicker>(form, "dateIlkTaksit").Value = new DateTime(2027, 1, 10);
            using (new MessageBoxes()) Find<Button>(form, "btnDagit").PerformClick();
            // 900 over three dwellings is 300 each, and over three instalments 100 each: nine
            // charges of 100, due a month apart from the first date.
            Assert.Equal(9L, Sql("select count(*) from borclandirma where tutar=100"));
            Assert.Equal("2027-01-10,2027-02-10,2027-03-10", Sql("select group_concat(sonodemetarih) from (select sonodemetarih from borclandirma where kisiid=1 order by 1)"));
            // 1000 in 2 over 3 dwellings: the charges still add up to the total.
            Find<ComboBox>(form, "cbTur").SelectedItem = "DİĞER";
            // 1000 does not split evenly into six charges, so only the row count and the total
            // rounded to two places are asserted.
            Find<TextBox>(form, "txtToplam").Text = "1000";
            Find<NumericUpDown>(form, "numTaksit").Value = 2;
            using (new MessageBoxes()) Find<Button>(form, "btnDagit").PerformClick();
            Assert.Equal(6L, Sql("select count(*) from borclandirma where tur='DİĞER'"));
            Assert.Equal(1000m, Convert.ToDecimal(Sql("select round(sum(tutar), 2) from borclandirma where tur='DİĞER'")));
        }

        [Fact]
        public void MeteredConsumptionIsChargedByReadings()
        {
            var form = Open<sayacdagit>();
            var grid = Find<DataGridView>(form, "dgSayaclar");
            // Only the first meter row gets readings: 112 minus 100 is 12 units, and 12 at 2.5 is
            // 30, charged to person 1; rows left without readings add no charge.
            grid.Rows[0].Cells[4].Value = "100";
            grid.Rows[0].Cells[5].Value = "112";
            Find<TextBox>(form, "txtBirimFiyat").Text = "2.5";
            using (new MessageBoxes()) Find<Button>(form, "btnDagit").PerformClick();
            Assert.Equal("1:30", Sql("select group_concat(kisiid || ':' || tutar) from borclandirma"));
        }

        [Fact]
        public void CalculationListShowsTheChargesOfATypeAndPeriod()
        {
            // Only the two January charges of the listed type fall in the period, since the YAKIT
            // charge differs in type and person 3's is in February: two rows, 150 + 150 = 300.
            AddCharge(1, 150, new DateTime(2027, 1, 5));
            AddCharge(2, 150, new DateTime(2027, 1, 5));
            AddCharge(2, 70, new DateTime(2027, 1, 5), "YAKIT");
            AddCharge(3, 150, new DateTime(2027, 2, 5));
            var form = Open<dairebilgidagit>();
            Find<DateTimePicker>(form, "dateIlk").Value = new DateTime(2027, 1, 1);
            Find<DateTimePicker>(form, "dateSon").Value = new DateTime(2027, 1, 31);
            var grid = Find<DataGridView>(form, "dgBorclar");
            Assert.Equal(new object[] { "A Blok / 1", "A Blok / 2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
            Assert.Equal("Toplam : 300.00 ₺", Find<Label>(form, "lblToplam").Text);
            string printed = null;
            // The print button opens xryazdir modally; the Dialog timer copies its first control's
            // text and closes it so PerformClick can return.
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(form, "btnYazdir").PerformClick();
            Assert.Contains("Can Kaya", printed);
            Assert.Contains("AİDAT Hesaplama Listesi", printed);
        }

        [Fact]
        public void BulkPaymentLeavesTheRestAsAnAdvance()
        {
            // Person 1 then pays 200 against 150, person 2 exactly 80: both charges go, 50 stays
            // as person 1's advance, the till takes 280 and the grid shows 0 - 50.
            AddCharge(1, 150, DateTime.Today);
            AddCharge(2, 80, DateTime.Today);
            var form = Open<frmTopluOdemeAlma>();
            var grid = Find<DataGridView>(form, "dgKisiler");
            Assert.Equal("150.00 ₺", grid.Rows[0].Cells[2].Value);
            grid.Rows[0].Cells[3].Value = "200";
            grid.Rows[1].Cells[3].Value = "80";
            using (new MessageBoxes()) Find<Button>(form, "btnOdemeAl").PerformClick();
            Assert.Equal(0L, Sql("select count(*) from borclandirma"));
            Assert.Equal(50m, Convert.ToDecimal(Sql("select onodeme from kisiadi where no=1")));
            Assert.Equal(280m, Convert.ToDecimal(Sql("select sum(gelir) from kasahareketleri")));
            Assert.Equal("-50.00 ₺", grid.Rows[0].Cells[2].Value);
        }

        [Fact]
        public void PersonReportTotalsChargedPaidAndOpen()
        {
            AddCharge(1, 150, DateTime.Today);
            Sql("insert into makbuz(siteid,kisiid,makbuzno,tarih,tutar) values(@p0,1,'1',@p1,100)", site, DateTime.Today.ToString("yyyy-MM-dd"));
            // An advance held counts as paid.
            Sql("update kisiadi set onodeme=50 where no=2");
            var form = Open<frmKisiRaporlari>();
            var rows = Find<DataGridView>(form, "dgKisiler").Rows;
            // Columns are name, charged, paid and remaining: the open 150 plus the receipted 100
            // make 250 charged, 100 paid, 150 left.
            Assert.Equal(new object[] { "Ayşe Kaya", "250.00 ₺", "100.00 ₺", "150.00 ₺" }, rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            Assert.Equal(new object[] { "Can Kaya", "0.00 ₺", "50.00 ₺", "-50.00 ₺" }, rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            string printed = null;
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(form, "btnYazdir").PerformClick();
            // The printed totals add both rows: 250 charged, 100 + 50 paid, 150 - 50 = 100 left.
            Assert.Contains("Borçlandırılan : 250.00 ₺   Ödenen : 150.00 ₺   Kalan : 100.00 ₺", printed);
        }
    }
}
