/*
 * Drives the resident screens end to end. PersonTestBase builds a site with one cash box set as
 * its default, reloads the definitions and opens the person list. Each test then seeds rows
 * through Sql, opens kisidetay and clicks its buttons. Results are checked both on the grids and
 * directly in the tables, so each test covers a handler and what it writes. Message boxes and
 * modal forms are caught by wrapping the clicks that raise them in MessageBoxes and Dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    /// <summary>A site with a default cash box and the person list open, as the menu opens it.</summary>
    public abstract class PersonTestBase : TestBase
    {
        /// <summary>
        /// The site id that every seeding query writes, matching anaform.siteid so the forms see
        /// these rows.
        /// </summary>
        protected int site;
        /// <summary>
        /// The list form opened by the constructor; tests call kisiyukle on it after seeding rows
        /// directly.
        /// </summary>
        protected kisilist list;

        /// <summary>
        /// The default-box update comes before tanimlamayukle so the reload can pick it up, and the
        /// list is shown last, after siteid is set.
        /// </summary>
        protected PersonTestBase()
        {
            site = AddSite();
            anaform.siteid = site;
            Sql("insert into kasa(siteid,adi) values(@p0,'Ana Kasa')", site);
            // max(id) takes the box just inserted, because it is the only box in the new site.
            Sql("update ayar set varsayilankasaid=(select max(id) from kasa)");
            anaform.tanimlamayukle();
            list = new kisilist();
            list.Show();
        }

        protected int AddPerson(string adi, string soyadi, decimal onodeme = 0)
        {
            // Phone is fixed to a non-empty value; onodeme seeds an advance balance, 0 unless
            // given.
            Sql("insert into kisiadi(siteid,adi,soyadi,telefon1,onodeme) values(@p0,@p1,@p2,'0532',@p3)", site, adi, soyadi, onodeme);
            // Returns the highest no, which is the row just inserted as long as numbers only grow.
            return Convert.ToInt32(Sql("select max(no) from kisiadi"));
        }

        protected int AddCharge(int kisi, decimal tutar, DateTime due, string tur = "AİDAT")
        {
            // The due date is stored as yyyy-MM-dd text, so a date ten days back makes an overdue
            // charge; the type defaults to AİDAT.
            Sql("insert into borclandirma(siteid,kisiid,tutar,sonodemetarih,aciklama,tur) values(@p0,@p1,@p2,@p3,'Ocak',@p4)", site, kisi, tutar, due.ToString("yyyy-MM-dd"), tur);
            return Convert.ToInt32(Sql("select max(no) from borclandirma"));
        }

        protected static kisidetay OpenPerson(int kisi)
        {
            // Cleared so the form opens the existing person in secilikisi, unlike the btnYeni path
            // in the first test.
            anaform.yenikisi = false;
            var form = new kisidetay { secilikisi = kisi.ToString() };
            form.Show();
            return form;
        }

        protected static void Tick(DataGridView grid, params int[] rows)
        {
            // Column 1 holds the tick box in these grids, and ticked rows are what the payment,
            // delete, print and transfer buttons act on.
            foreach (int r in rows) grid.Rows[r].Cells[1].Value = true;
        }
    }

    [Collection("forms")]
    public class PersonTests : PersonTestBase
    {
        [Fact]
        public void NewPersonIsSavedFromTheListAndListed()
        {
            // The Dialog action runs on the kisidetay that btnYeni opens, filling it and saving
            // before the click returns.
            using (new MessageBoxes())
            using (new Dialog("kisidetay", f =>
            {
                Find<TextBox>(f, "txtAdi").Text = "Zeynep";
                Find<TextBox>(f, "txtSoyadi").Text = "Yıldız";
                Find<TextBox>(f, "txtTelefon1").Text = "0555 111 22 33";
                Find<Button>(f, "btnKaydet").PerformClick();
            }))
                Find<Button>(list, "btnYeni").PerformClick();
            var rows = Find<DataGridView>(list, "dgKisiler").Rows.Cast<DataGridViewRow>().ToList();
            // The list joins first and last name into one cell; column 2 shows the first phone.
            Assert.Equal("Zeynep Yıldız", rows.Single().Cells[1].Value);
            Assert.Equal("0555 111 22 33", rows.Single().Cells[2].Value);
            // Typing into the search box filters at once, and no saved name matches.
            Find<TextBox>(list, "txtAra").Text = "Ahmet";
            Assert.Empty(Find<DataGridView>(list, "dgKisiler").Rows);
        }

        [Fact]
        public void PersonIsEditedAndDeletedOnlyAtZeroTotal()
        {
            int kisi = AddPerson("Ali", "Kara");
            int charge = AddCharge(kisi, 100, DateTime.Today);
            // Rows were written straight to the tables, so the list has to be reloaded to show
            // them.
            list.kisiyukle();
            var grid = Find<DataGridView>(list, "dgKisiler");
            // Column 3 is the person's open total, with two decimals and the lira sign.
            Assert.Equal("100.00 ₺", grid.Rows[0].Cells[3].Value);
            // Yes answers every prompt, so the delete confirmation goes ahead and only the
            // zero-total rule can stop it.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                using (new Dialog("kisidetay", f =>
                {
                    Find<TextBox>(f, "txtMeslek").Text = "Öğretmen";
                    Find<Button>(f, "btnKaydet").PerformClick();
                    Find<Button>(f, "btnSil").PerformClick();
                    f.Close();
                }))
                    Call(list, "dgKisiler_CellDoubleClick", null, null);
                // Saving reports success, then the delete is refused because 100 is still owed.
                Assert.Equal(new[] { "Bilgiler kaydı başarılı", "Kişi borcu sıfırken silinebilir" }, boxes.Texts);
                Assert.Equal("Öğretmen", Sql("select meslek from kisiadi where no=@p0", kisi));
                // Removing the charge brings the total to zero, so the second delete goes through.
                Sql("delete from borclandirma where no=@p0", charge);
                var form = OpenPerson(kisi);
                Find<Button>(form, "btnSil").PerformClick();
            }
            Assert.Equal(0L, Sql("select count(*) from kisiadi"));
        }

        [Fact]
        public void ChargesAreAddedEditedFilteredAndDeleted()
        {
            int kisi = AddPerson("Ali", "Kara");
            // An 80 charge due ten days ago; it is the only overdue one later.
            AddCharge(kisi, 80, DateTime.Today.AddDays(-10));
            var form = OpenPerson(kisi);
            var grid = Find<DataGridView>(form, "dgKisiBorclar");
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                Find<Button>(form, "btnEkle").PerformClick();
                Assert.Contains("AİDAT", Find<ComboBox>(form, "cbTur").Items.Cast<string>());
                // An empty amount is refused with the missing-amount message.
                Find<TextBox>(form, "txtTutar").Text = "";
                // simpleButton8 saves the charge panel opened by btnEkle or btnBorcDuzenle.
                Find<Button>(form, "simpleButton8").PerformClick();
                Assert.Equal("Tutar Girilmemiş", boxes.Texts.Last());
                Find<ComboBox>(form, "cbTur").Text = "YAKIT";
                Find<TextBox>(form, "txtTutar").Text = "250.50";
                Find<DateTimePicker>(form, "txtSonOdeme").Value = DateTime.Today.AddDays(20);
                Find<Button>(form, "simpleButton8").PerformClick();
                Assert.Equal(2, grid.Rows.Count);
                // 80 + 250.50 = 330.50, shown with two decimals.
                Assert.Equal("330.50", Find<TextBox>(form, "txtToplamTutar").Text);

                grid.Rows[1].Selected = true;
                // Editing loads the selected row into the panel, so the save below updates it
                // instead of adding one, as the count of 2 confirms.
                Find<Button>(form, "btnBorcDuzenle").PerformClick();
                Assert.Equal("YAKIT", Find<ComboBox>(form, "cbTur").Text);
                Find<TextBox>(form, "txtTutar").Text = "200";
                Find<Button>(form, "simpleButton8").PerformClick();
                // Column 5 holds the amount as a double.
                Assert.Equal(200.0, grid.Rows[1].Cells[5].Value);
                Assert.Equal(2L, Sql("select count(*) from borclandirma"));

                // With the overdue filter on, only the 80 charge stays, since the other falls due
                // in 20 days.
                Find<CheckBox>(form, "chkSonOdemeGecenler").Checked = true;
                Assert.Equal(80.0, grid.Rows.Cast<DataGridViewRow>().Single().Cells[5].Value);
                Find<CheckBox>(form, "chkSonOdemeGecenler").Checked = false;

                // Ticks the 80 charge, so deleting leaves only the edited 200.
                Tick(grid, 0);
                Find<Button>(form, "btnBorcSil").PerformClick();
            }
            Assert.Equal(200m, Convert.ToDecimal(Sql("select tutar from borclandirma")));
        }

        [Fact]
        public void PaymentForTickedChargesWritesReceiptsAndCash()
        {
            // Late-payment interest switched on at 2% in the site's definitions.
            var defs = Open<frmSiteTanimlari>();
            Find<CheckBox>(defs, "chkFaiz").Checked = true;
            Find<NumericUpDown>(defs, "numFaizOrani").Value = 2;
            using (new MessageBoxes()) Find<Button>(defs, "btnTurKaydet").PerformClick();
            defs.Close();
            // A freshly opened definitions form reads back 2, so the rate was stored and not just
            // held by the closed form.
            Assert.Equal(2m, Find<NumericUpDown>(Open<frmSiteTanimlari>(), "numFaizOrani").Value);
            int kisi = AddPerson("Ali", "Kara");
            // 250 is 45 days overdue and draws interest; 100 falls due in ten days and draws none.
            AddCharge(kisi, 250, DateTime.Today.AddDays(-45));
            AddCharge(kisi, 100, DateTime.Today.AddDays(10));
            var form = OpenPerson(kisi);
            var grid = Find<DataGridView>(form, "dgKisiBorclar");
            Tick(grid, 0, 1);
            using (new MessageBoxes())
            {
                // simpleButton6 opens the payment panel, which works out interest and the total:
                // 250 + 100 + 10 = 360.
                Find<Button>(form, "simpleButton6").PerformClick();
                Assert.Equal("10", Find<TextBox>(form, "txtFaizTutar").Text);
                Assert.Equal("360", Find<TextBox>(form, "txtOdemeYapTutar").Text);
                // simpleButton10 takes the payment, closing both ticked charges.
                Find<Button>(form, "simpleButton10").PerformClick();
            }
            Assert.Empty(grid.Rows);
            // One receipt per charge, with the interest added to the overdue one: 250 + 10 = 260,
            // then 100.
            Assert.Equal("260,100", Sql("select group_concat(tutar) from makbuz"));
            Assert.Equal(2, Find<DataGridView>(form, "dgMakbuzlar").Rows.Count);
            // The cash box takes the whole 360.
            Assert.Equal(360m, Convert.ToDecimal(Sql("select sum(gelir) from kasahareketleri")));
        }

        [Fact]
        public void AdvancePaymentIsSpentOnTheCharges()
        {
            int kisi = AddPerson("Ali", "Kara");
            AddCharge(kisi, 150, DateTime.Today);
            var form = OpenPerson(kisi);
            using (new MessageBoxes())
            {
                // Nothing is ticked, and the 200 typed exceeds the single 150 charge.
                Find<Button>(form, "simpleButton6").PerformClick();
                Find<TextBox>(form, "txtOdemeYapTutar").Text = "200";
                Find<Button>(form, "simpleButton10").PerformClick();
            }
            // 200 clears the 150 charge and the remaining 50 becomes onodeme, shown as -50.00 in
            // the total; the cash takes all 200.
            Assert.Equal(0L, Sql("select count(*) from borclandirma"));
            Assert.Equal(50m, Convert.ToDecimal(Sql("select onodeme from kisiadi")));
            Assert.Equal("-50.00", Find<TextBox>(form, "txtToplamTutar").Text);
            Assert.Equal(200m, Convert.ToDecimal(Sql("select sum(gelir) from kasahareketleri")));
        }

        [Fact]
        public void AdvanceAfterAOneChargePaymentIsBookedAsAnAdvance()
        {
            int kisi = AddPerson("Ali", "Kara");
            AddCharge(kisi, 100, DateTime.Today, "SU");
            var form = OpenPerson(kisi);
            using (var boxes = new MessageBoxes())
            {
                Tick(Find<DataGridView>(form, "dgKisiBorclar"), 0);
                // The first payment covers the ticked SU charge at its own amount, 100.
                Find<Button>(form, "simpleButton6").PerformClick();
                Find<Button>(form, "simpleButton10").PerformClick();
                // A second payment with no charges left, so the 50 typed can only go to the
                // advance.
                Find<Button>(form, "simpleButton6").PerformClick();
                Find<TextBox>(form, "txtOdemeYapTutar").Text = "50";
                Find<Button>(form, "simpleButton10").PerformClick();
                Assert.Equal(2, boxes.Texts.Count(t => t == "Ödeme Alındı"));
            }
            // Ledger lines in insert order: the charge paid under its type, then the 50 under
            // borç.
            Assert.Equal("SU:100,borç:50", Sql("select group_concat(genelhesaptemtur || ':' || genelhesaptemtutar) from (select * from genelhesap order by 1)"));
            Assert.Equal(50m, Convert.ToDecimal(Sql("select onodeme from kisiadi")));
        }

        [Fact]
        public void ReceiptsAreListedByDatePrintedAndDeleted()
        {
            int kisi = AddPerson("Ali", "Kara");
            // Two receipts: no. 7 for 150 dated today, and no. 3 for 90 from 2020.
            Sql("insert into makbuz(siteid,kisiid,makbuzno,tarih,aciklama,tutar) values(@p0,@p1,'7',@p2,'Ocak aidatı',150),(@p0,@p1,'3','2020-01-05','Eski',90)", site, kisi, DateTime.Today.ToString("yyyy-MM-dd"));
            var form = OpenPerson(kisi);
            // Tab 1 holds the receipts.
            Find<TabControl>(form, "tabKisi").SelectedIndex = 1;
            var grid = Find<DataGridView>(form, "dgMakbuzlar");
            // The default start date leaves out the 2020 receipt.
            Assert.Equal("7", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
            // Moving the start back to 2019 brings both receipts in.
            Find<DateTimePicker>(form, "dateilktarih").Value = new DateTime(2019, 1, 1);
            Assert.Equal(2, grid.Rows.Count);
            // Row 1 is today's receipt, as the printed text and the row left after deletion show.
            Tick(grid, 1);
            string printed = null;
            // The first control of xryazdir holds the printed text, which is captured before the
            // form closes.
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(form, "simpleButton7").PerformClick();
            Assert.Contains("Ocak aidatı", printed);
            // The 150 is also written out in words.
            Assert.Contains("YÜZELLİ", printed);
            Assert.DoesNotContain("Eski", printed);
            // simpleButton5 deletes the ticked receipt once Yes confirms it, leaving no. 3.
            using (new MessageBoxes(DialogResult.Yes)) Find<Button>(form, "simpleButton5").PerformClick();
            Assert.Equal("3", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
        }

        [Fact]
        public void StatementIsFilteredAndPrinted()
        {
            int kisi = AddPerson("Ali", "Kara");
            AddCharge(kisi, 120, DateTime.Today);
            Sql("insert into makbuz(siteid,kisiid,makbuzno,tarih,aciklama,tutar) values(@p0,@p1,'4',@p2,'Ödeme',80)", site, kisi, DateTime.Today.ToString("yyyy-MM-dd"));
            var form = OpenPerson(kisi);
            // Tab 2 holds the statement of charges and receipts.
            Find<TabControl>(form, "tabKisi").SelectedIndex = 2;
            var grid = Find<DataGridView>(form, "dgHareketler");
            // One row for the 120 charge and one for the 80 receipt.
            Assert.Equal(2, grid.Rows.Count);
            Find<RadioButton>(form, "chkOdenen").Checked = true;
            Assert.Equal("Ödendi", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            Find<RadioButton>(form, "chkHepsi").Checked = true;
            string printed = null;
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(form, "simpleButton12").PerformClick();
            // 200.00 is 120 + 80 over both rows; the ÖDEME YAPILACAK line carries the open 120.
            Assert.Contains("200.00 ₺", printed);
            Assert.Contains("120.00 ₺ TL ÖDEME YAPILACAK", printed);
        }

        [Fact]
        public void TickedChargesMoveToAnotherPerson()
        {
            int kisi = AddPerson("Ali", "Kara");
            int other = AddPerson("Veli", "Ak");
            AddCharge(kisi, 60, DateTime.Today);
            var form = OpenPerson(kisi);
            // Move ticks the first charge, opens the transfer panel, types the part and picks the
            // only other person, since the source person is not offered in dgKisiler1.
            void Move(string part)
            {
                Tick(Find<DataGridView>(form, "dgKisiBorclar"), 0);
                Find<Button>(form, "btnAktarma").PerformClick();
                Find<TextBox>(form, "txtKismiAktarTutar").Text = part;
                var people = Find<DataGridView>(form, "dgKisiler1");
                Assert.Equal("Veli Ak", people.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                people.Rows[0].Selected = true;
                // CellClick is raised by hand because selecting a row does not fire it.
                Call(form, "dgKisiler1_CellClick", null, null);
                Find<Button>(form, "simpleButton11").PerformClick();
            }
            using (new MessageBoxes())
            {
                // A part of one charge: this person keeps the rest.
                Move("20");
                // Moving 20 of 60 leaves 40 with the source and writes a new 20 charge for the
                // other person.
                Assert.Equal(kisi + ":40," + other + ":20", Sql("select group_concat(kisiid || ':' || tutar) from (select * from borclandirma order by no)"));
                // With 0 as the part, the whole remaining 40 moves, leaving this person nothing.
                Move("0");
            }
            Assert.Equal(0L, Sql("select count(*) from borclandirma where kisiid=@p0", kisi));
            Assert.Empty(Find<DataGridView>(form, "dgKisiBorclar").Rows);
        }

        [Fact]
        public void PersonsDwellingOpensTheDwelling()
        {
            int kisi = AddPerson("Ali", "Kara");
            Sql("insert into yonetim_binalar(binaadi,siteid) values('A Blok',@p0)", site);
            // The person is set as ikametid on door 5, sahipid is '0', and binaid 1 is the block
            // inserted above.
            Sql("insert into yonetim_meskenler(meskentur,binaid,kapino,ikametid,sahipid,siteid) values('Daire',1,'5',@p0,'0',@p1)", kisi, site);
            var form = OpenPerson(kisi);
            Find<TabControl>(form, "tabKisi").SelectedIndex = 3;
            var grid = Find<DataGridView>(form, "dgmeskenler");
            grid.Rows[0].Selected = true;
            // Columns 1, 3 and 4 give the block, the door and the person's role there.
            Assert.Equal(new object[] { "A Blok", "5", "İkamet Eden" }, new[] { grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[3].Value, grid.Rows[0].Cells[4].Value });
            string door = null;
            // The double-click opens meskendetay for the selected row, and its door box is read
            // before closing.
            using (new Dialog("meskendetay", f => { door = Find<TextBox>(f, "txtKapiNo").Text; f.Close(); }))
                Call(form, "dgmeskenler_CellDoubleClick", null, null);
            Assert.Equal("5", door);
        }
    }
}
