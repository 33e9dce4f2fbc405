/*
 * Works the dwelling list, the dwelling detail dialog and the definitions screen for a site with
 * one building 'A Blok', one group 'Doğu' and two persons. The constructor sets anaform.siteid and
 * calls anaform.tanimlamayukle before opening meskenlist. The modal detail and person forms are
 * reached through Dialog, which runs its code once a visible form of that name appears. Grid picks
 * go through Pick, so the forms' CellClick handlers run as they would on a real click. The tests
 * check the grids, the table contents and the static values on anaform that other forms read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class DwellingTests : TestBase
    {
        int site;
        meskenlist list;

        public DwellingTests()
        {
            site = AddSite();
            anaform.siteid = site;
            anaform.tanimlamayukle();
            Sql("insert into yonetim_binalar(binaadi,siteid) values('A Blok',@p0)", site);
            // The group hangs on binaid 1, the building inserted just above in the fresh database.
            Sql("insert into yonetim_gruplar(gruplaradi,binaid,siteid) values('Doğu',1,@p0)", site);
            Sql("insert into kisiadi(siteid,adi,soyadi) values(@p0,'Ayşe','Kaya'),(@p0,'Mehmet','Ak')", site);
            list = new meskenlist();
            list.Show();
        }

        /// <summary>
        /// Selects the row and then invokes the named handler through reflection, with a cell in
        /// column 1 of that row; setting Selected on its own raises no CellClick.
        /// </summary>
        static void Pick(Form form, string grid, int row, string handler)
        {
            var dg = Find<DataGridView>(form, grid);
            dg.Rows[row].Selected = true;
            Call(form, handler, null, new DataGridViewCellEventArgs(1, row));
        }

        [Fact]
        public void DwellingIsSavedWithItsResidentEditedAndDeleted()
        {
            // Yes answers the delete confirmation at the end; any other box is closed the same
            // way.
            using (new MessageBoxes(DialogResult.Yes))
            {
                using (new Dialog("meskendetay", f =>
                {
                    Find<ComboBox>(f, "cbMeskentur").SelectedItem = "KONUT";
                    Pick(f, "dgBinalar", 0, "dgBinalar_CellClick");
                    Pick(f, "dgGruplar", 0, "dgGruplar_CellClick");
                    Find<TextBox>(f, "txtKapiNo").Text = "7";
                    Find<NumericUpDown>(f, "txtKatNo").Value = 2;
                    Pick(f, "dgKisiler1", 0, "dgKisiler1_CellClick");
                    Find<Button>(f, "btnKaydet").PerformClick();
                }))
                    Find<Button>(list, "btnYeni").PerformClick();
                var row = Find<DataGridView>(list, "dgMeskenler").Rows.Cast<DataGridViewRow>().Single();
                // Column 0 is skipped; the rest read building, group, door, floor, type, resident
                // and an empty owner.
                Assert.Equal(new object[] { "A Blok", "Doğu", "7", "2", "KONUT", "Ayşe Kaya", "" }, row.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value).ToArray());

                // Both values are set before Show so the person form opens person 1 as an existing
                // record, whose dwelling grid must list door 7.
                anaform.yenikisi = false;
                var person = new kisidetay { secilikisi = "1" };
                person.Show();
                Assert.Equal("7", Find<DataGridView>(person, "dgmeskenler").Rows[0].Cells[3].Value);
                person.Close();

                row.Selected = true;
                // Double-clicking the selected row reopens the dialog titled by building and door;
                // it saves door 8 and then deletes the dwelling, which the Yes answer confirms.
                using (new Dialog("meskendetay", f =>
                {
                    Assert.Equal("A Blok/No:7", Find<Label>(f, "lbBaslik").Text);
                    Find<TextBox>(f, "txtKapiNo").Text = "8";
                    Find<Button>(f, "btnKaydet").PerformClick();
                    Find<Button>(f, "btnSil").PerformClick();
                }))
                    Call(list, "dgMeskenler_CellDoubleClick", null, null);
            }
            Assert.Empty(Find<DataGridView>(list, "dgMeskenler").Rows);
            Assert.Equal(0L, Sql("select count(*) from yonetim_meskenler"));
        }

        [Fact]
        public void RentedDwellingAsksForAnOwnerOtherThanTheResident()
        {
            var form = new meskendetay();
            anaform.yenimesken = true;
            using (var boxes = new MessageBoxes())
            {
                form.Show();
                Assert.False(Find<Panel>(form, "PnlSahip").Visible);
                // Ticking the tenant box reveals the owner panel; picking row 0 in both person
                // grids names the same person twice, which saving refuses.
                Find<CheckBox>(form, "chkKiraci").Checked = true;
                Assert.True(Find<Panel>(form, "PnlSahip").Visible);
                Pick(form, "dgKisiler1", 0, "dgKisiler1_CellClick");
                Pick(form, "dgKisiler2", 0, "dgKisiler2_CellClick");
                Find<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal("İkamet eden ile Sahibi aynı kişi olamaz.", boxes.Texts.Last());
            }
        }

        [Fact]
        public void QuickAddPutsTheNewPersonIntoThePickerAndDetailOpensThem()
        {
            // yenimesken is set before the form is built so meskendetay opens as a new dwelling.
            anaform.yenimesken = true;
            var form = new meskendetay();
            form.Show();
            using (new MessageBoxes())
            using (new Dialog("kisidetay", f =>
            {
                Find<TextBox>(f, "txtAdi").Text = "Can";
                Find<TextBox>(f, "txtSoyadi").Text = "Demir";
                Find<Button>(f, "btnKaydet").PerformClick();
            }))
            {
                // button1 inside the resident picker's popup opens kisidetay modally; the Dialog
                // saves Can Demir, who becomes person 3 after the constructor's two.
                var picker = Find<DevExpress.XtraEditors.PopupContainerEdit>(form, "pcIkametSec");
                picker.ShowPopup();
                Find<Button>(picker.Properties.PopupControl, "button1").PerformClick();
            }
            Assert.Equal("Can Demir", Find<Control>(form, "pcIkametSec").Text);
            Assert.Equal("3", Find<TextBox>(form, "txtIkametId").Text);
            // The owner grid is reloaded as well and now lists three persons.
            Assert.Equal(3, Find<DataGridView>(form, "dgKisiler2").Rows.Count);
            string opened = null;
            using (new Dialog("kisidetay", f => { opened = Find<TextBox>(f, "txtAdi").Text; f.Close(); }))
                Find<Button>(form, "btnIkametDetay").PerformClick();
            Assert.Equal("Can", opened);
            // Clears this static flag on anaform, which outlives the form, before the next test.
            anaform.pratikkisi = false;
        }

        [Fact]
        public void DefinitionsFeedThePickersAndTypeLists()
        {
            var defs = new frmSiteTanimlari();
            defs.Show();
            Find<TextBox>(defs, "txtBinaAdi").Text = "B Blok";
            Find<Button>(defs, "btnBinaEkle").PerformClick();
            var buildings = Find<DataGridView>(defs, "dgBinalar");
            // Row 1 is the new B Blok; the group grid then shows only that building's groups, so
            // Batı is its single row.
            buildings.Rows[1].Selected = true;
            Find<TextBox>(defs, "txtGrupAdi").Text = "Batı";
            Find<Button>(defs, "btnGrupEkle").PerformClick();
            Assert.Equal("Batı", Find<DataGridView>(defs, "dgGruplar").Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            // Charge types are one per line in this box; saving updates anaform.borclandirmatur,
            // which the person form's type list reads below.
            Find<TextBox>(defs, "txtBorcTur").Text += Environment.NewLine + "ASANSÖR BAKIMI";
            using (new MessageBoxes()) Find<Button>(defs, "btnTurKaydet").PerformClick();
            Assert.Contains("ASANSÖR BAKIMI", anaform.borclandirmatur);

            anaform.yenimesken = true;
            var dwelling = new meskendetay();
            dwelling.Show();
            Assert.Equal(new object[] { "A Blok", "B Blok" }, Find<DataGridView>(dwelling, "dgBinalar").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
            Assert.Contains("Batı", Find<DataGridView>(dwelling, "dgGruplar").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));

            anaform.yenikisi = false;
            var person = new kisidetay { secilikisi = "1" };
            person.Show();
            Find<Button>(person, "btnEkle").PerformClick();
            Assert.Contains("ASANSÖR BAKIMI", Find<ComboBox>(person, "cbTur").Items.Cast<string>());
        }
    }
}
