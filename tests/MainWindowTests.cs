/*
 * Tests the main MDI window anaform, its dashboard and the settings screens, for the site that
 * each class's constructor creates. Menu groups and items are buttons found by name. ClickMenu
 * expands a path of groups, clicks the item and collapses the groups again, and the opened screen
 * must end up as the only MDI child. The dashboard test seeds tills, charges, site debts, calendar
 * entries and cheques with dates around today, then checks the totals and the agenda shown for
 * them. The rest cover leaving for the login, saving settings and the password, the about box and
 * quick setup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class MainWindowTests : TestBase
    {
        int site;

        public MainWindowTests()
        {
            site = AddSite();
            // anaform.siteid is static and is set before any anaform is built, so the window shows
            // this site.
            anaform.siteid = site;
        }

        /// <summary>Shows the main window as the login does.</summary>
        protected static anaform OpenMain()
        {
            var main = new anaform();
            main.Show();
            return main;
        }

        /// <summary>Opens the groups on the path ("a/b"), clicks the item, closes the groups again.</summary>
        static void ClickMenu(anaform main, string path, string item)
        {
            // A path such as 'a/b' is opened outer group first and closed in reverse, leaving the
            // menu as it was.
            var groups = path.Split('/');
            foreach (var group in groups) Find<Button>(main, group).PerformClick();
            Find<Button>(main, item).PerformClick();
            foreach (var group in groups.AsEnumerable().Reverse()) Find<Button>(main, group).PerformClick();
        }

        [Fact]
        public void MainWindowLoadsTheSiteAndOpensTheDashboard()
        {
            // Licence end 30 days ahead; lblLisansBilgi is filled later, so the test pumps for up
            // to two seconds until its placeholder text changes, then expects 30.
            Sql("update site set gelisternalist=@p0", DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"));
            var main = OpenMain();
            Assert.Equal("Aktif Site : Deneme Sitesi", ((StatusStrip)Find<Control>(main, "ssAltBar")).Items["lblSiteAdi"].Text);
            // The dashboard opens as the only MDI child, and pnlBilgi is visible on a fresh site;
            // the quick setup test checks that it hides once dwellings exist.
            Assert.IsType<frmsabitsayfa>(main.MdiChildren.Single());
            Assert.True(Find<Panel>(main, "pnlBilgi").Visible);
            Pump(() => ((StatusStrip)Find<Control>(main, "ssAltBar")).Items["lblLisansBilgi"].Text != "Lisans Süresi", 2000);
            Assert.Equal("30", ((StatusStrip)Find<Control>(main, "ssAltBar")).Items["lblLisansBilgi"].Text);
        }

        /// <summary>
        /// Each row gives the group path, the item button and the expected screen type;
        /// MessageBoxes answers any box a screen raises while opening.
        /// </summary>
        [Theory]
        [InlineData("accordionControlElement1", "accordionControlElement2", typeof(meskenlist))]
        [InlineData("accordionControlElement1", "accordionControlElement3", typeof(kisilist))]
        [InlineData("accordionControlElement6", "accordionControlElement4", typeof(borclist))]
        [InlineData("accordionControlElement6/accordionControlElement16", "accordionControlElement22", typeof(aidatdagit))]
        [InlineData("accordionControlElement6/accordionControlElement16", "accordionControlElement15", typeof(taksitdagit))]
        [InlineData("accordionControlElement6/accordionControlElement16", "accordionControlElement17", typeof(sayacdagit))]
        [InlineData("accordionControlElement6/accordionControlElement16", "accordionControlElement18", typeof(dairebilgidagit))]
        [InlineData("accordionControlElement6/accordionControlElement16", "accordionControlElement14", typeof(frmTopluOdemeAlma))]
        [InlineData("accordionControlElement5", "accordionControlElement8", typeof(kasalist))]
        [InlineData("accordionControlElement5", "accordionControlElement9", typeof(kasayonetim))]
        [InlineData("accordionControlElement10", "accordionControlElement11", typeof(frmAjanda))]
        [InlineData("accordionControlElement10", "accordionControlElement23", typeof(frmSiteBorclari))]
        [InlineData("accordionControlElement10", "accordionControlElement26", typeof(frmPersonelBilgileri))]
        [InlineData("accordionControlElement10", "accordionControlElement24", typeof(frmSikayetler))]
        [InlineData("accordionControlElement10", "accordionControlElement25", typeof(frmDemirbaslar))]
        [InlineData("accordionControlElement10", "accordionControlElement29", typeof(frmKararDefteri))]
        [InlineData("accordionControlElement10", "accordionControlElement37", typeof(frmIletisimDefteri))]
        [InlineData("accordionControlElement19", "accordionControlElement27", typeof(frmKasaRaporlari))]
        [InlineData("accordionControlElement19", "accordionControlElement28", typeof(frmKisiRaporlari))]
        [InlineData("accordionControlElement19", "accordionControlElement31", typeof(frmFormlar))]
        [InlineData("accordionControlElement34", "accordionControlElement33", typeof(frmEpostaGonderim))]
        [InlineData("accordionControlElement34", "accordionControlElement35", typeof(frmsmsbildirimi))]
        [InlineData("accordionControlElement7", "accordionControlElement32", typeof(frmSiteTanimlari))]
        [InlineData("accordionControlElement7", "accordionControlElement13", typeof(frmsiteayarlari))]
        [InlineData("accordionControlElement7", "accordionControlElement12", typeof(frmHakkinda))]
        public void EveryMenuItemOpensItsScreenAndClosesTheOthers(string path, string item, Type screen)
        {
            var main = OpenMain();
            using (new MessageBoxes()) ClickMenu(main, path, item);
            // Single proves that the dashboard was closed when the chosen screen opened.
            Assert.IsType(screen, main.MdiChildren.Single());
        }
    }
}

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class DashboardAndSettingsTests : TestBase
    {
        int site;

        public DashboardAndSettingsTests()
        {
            site = AddSite();
            anaform.siteid = site;
        }

        [Fact]
        public void DashboardShowsWhatTheOtherScreensWrite()
        {
            Sql("insert into kasa(siteid,adi) values(@p0,'Ana Kasa')", site);
            // The new till becomes the default and the definitions are reloaded, so both
            // kasayaisle calls below land in Ana Kasa.
            Sql("update ayar set varsayilankasaid=(select max(id) from kasa)");
            anaform.tanimlamayukle();
            // 1500 with first argument 0 and 400 with 1 leave the balance of 1100 asserted below,
            // so here 0 adds to the till and 1 takes from it.
            anaform.kasayaisle(0, "AİDAT", DateTime.Today, 1500m, "Aidat", 0);
            anaform.kasayaisle(1, "FATURA", DateTime.Today, 400m, "Elektrik", 0);
            // Charges of 100 five days overdue and 50 due in five days: 150 receivable, 100 of it
            // overdue.
            Sql("insert into borclandirma(siteid,kisiid,tutar,sonodemetarih,tur) values(@p0,1,100,@p1,'AİDAT'),(@p0,1,50,@p2,'AİDAT')", site, DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"));
            // Site debts of 70 overdue and 30 upcoming: 100 in all, 70 overdue.
            Sql("insert into tbl_borclar(cariid,son_odeme_tarihi,tutar) values(@p0,@p1,70),(@p0,@p2,30)", site, DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"));
            // A calendar entry in two days and a cheque due tomorrow both reach the agenda, the
            // cheque listed first.
            Sql("insert into takvim(siteid,tarih,baslik) values(@p0,@p1,'Genel Kurul')", site, DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"));
            Sql("insert into cekler(siteid,vade,banka,cari) values(@p0,@p1,'Ziraat','Boyacı')", site, DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            var main = new anaform();
            main.Show();
            var dash = main.MdiChildren.OfType<frmsabitsayfa>().Single();
            var boxes = Find<DataGridView>(dash, "dgKasaOzet");
            // Till summary cells are read in pairs per row, skipping the grid's new-row
            // placeholder.
            Assert.Equal(new[] { "Ana Kasa", "1,100.00 ₺", "TOPLAM BAKİYE", "1,100.00 ₺" },
                boxes.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }).Cast<string>().ToArray());
            Assert.Equal("150.00 ₺", Find<TextBox>(dash, "txtAlacakToplam").Text);
            Assert.Equal("100.00 ₺", Find<TextBox>(dash, "txtAlacakGecenler").Text);
            Assert.Equal("100.00 ₺", Find<TextBox>(dash, "txtSiteBorcToplam").Text);
            Assert.Equal("70.00 ₺", Find<TextBox>(dash, "txtSiteBorcGecenler").Text);
            var agenda = Find<DataGridView>(dash, "dgAjandaBugun").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            Assert.Equal(new object[] { "çekler", "takvim" }, agenda.Select(r => r.Cells[2].Value).ToArray());

            // The debtors button swaps the dashboard for borclist.
            Find<Button>(dash, "btnBorclular").PerformClick();
            Assert.IsType<borclist>(main.MdiChildren.Single());
        }

        [Fact]
        public void ChangeLeavesTheMainWindowForTheLogin()
        {
            // The login is shown and then hidden as after a login, and kapatkontrol is set;
            // btnDegistir on the dashboard must bring the login back, close or hide the main
            // window and clear the flag.
            var login = new acilis();
            using (new MessageBoxes()) login.Show();
            login.Hide();
            var main = new anaform();
            main.Show();
            anaform.kapatkontrol = true;
            Find<Button>(main.MdiChildren.Single(), "btnDegistir").PerformClick();
            Assert.True(login.Visible);
            Assert.True(main.IsDisposed || !main.Visible);
            Assert.False(anaform.kapatkontrol);
        }

        [Fact]
        public void SiteSettingsSaveTheManagerAndChangeThePassword()
        {
            anaform.tanimlamayukle();
            var form = new frmsiteayarlari();
            form.Show();
            // The manager name starts as the firmayetkilisiadi that AddSite wrote.
            Assert.Equal("Ali", Find<TextBox>(form, "txtAdi").Text);
            Find<TextBox>(form, "txtAdi").Text = "Mehmet";
            Find<TextBox>(form, "txtSiteAdresi").Text = "Lale Sok. 5";
            using (var boxes = new MessageBoxes())
            {
                Find<Button>(form, "btnKaydet").PerformClick();
                // simpleButton1 is clicked before a change and simpleButton2 submits it: first a
                // wrong current password, then 5678 and 9999 that differ, then a match.
                Find<Button>(form, "simpleButton1").PerformClick();
                Find<TextBox>(form, "txtMevcutSifre").Text = "yanlış";
                Find<TextBox>(form, "txtYeniSifre").Text = "5678";
                Find<TextBox>(form, "txtYeniSifre2").Text = "5678";
                Find<Button>(form, "simpleButton2").PerformClick();
                Find<TextBox>(form, "txtMevcutSifre").Text = "1234";
                Find<TextBox>(form, "txtYeniSifre2").Text = "9999";
                Find<Button>(form, "simpleButton2").PerformClick();
                Find<TextBox>(form, "txtYeniSifre2").Text = "5678";
                Find<Button>(form, "simpleButton2").PerformClick();
                // A second change on the same open screen takes the password just set.
                Find<Button>(form, "simpleButton1").PerformClick();
                Find<TextBox>(form, "txtMevcutSifre").Text = "5678";
                Find<TextBox>(form, "txtYeniSifre").Text = "2468";
                Find<TextBox>(form, "txtYeniSifre2").Text = "2468";
                Find<Button>(form, "simpleButton2").PerformClick();
                // Five messages in order: the save, the two refusals and the two successful
                // changes.
                Assert.Equal(new[] { "Bilgileriniz başarıyla kaydedilmiştir.", "Mevcut şifreniz hatalı lütfen tekrar deneyiniz.",
                    "Yeni Şifre alanları eşleşmiyor lütfen şifrenizi doğru tekrar ediniz.", "Şifiniz başarıyla değiştirilmiştir.", "Şifiniz başarıyla değiştirilmiştir." }, boxes.Texts);
            }
            // The manager name lands in the siteler table, while the new address is held in
            // anaform.raporsatir2.
            Assert.Equal("Mehmet", Sql("select sitekisiad from siteler"));
            Assert.Equal("Lale Sok. 5", anaform.raporsatir2);
            var login = new acilis();
            using (new MessageBoxes()) login.Show();
            // The password set through this screen still meets the licence message at login, just
            // as LoginTests sees after writing sifre in SQL.
            Find<TextBox>(login, "txtSifre").Text = "2468";
            using (var boxes = new MessageBoxes())
            {
                Find<Button>(login, "BtnGiris").PerformClick();
                Assert.StartsWith("Lisansınızda sahtecilik", boxes.Texts.Single());
            }
        }

        [Fact]
        public void AboutShowsVersionAndLicenceEnd()
        {
            Sql("update site set gelisternalist='2027-01-31'");
            anaform.tanimlamayukle();
            var form = new frmHakkinda();
            form.Show();
            Assert.Equal("Sürüm : 2.204", Find<Label>(form, "lblSurum").Text);
            // The end date 2027-01-31 is shown as day.month.year.
            Assert.StartsWith("Lisans Bitiş Tarihi : 31.01.2027", Find<Label>(form, "lblLisans").Text);
        }

        [Fact]
        public void QuickSetupGivesTheSiteItsDwellings()
        {
            var main = new anaform();
            main.Show();
            using (new MessageBoxes())
            using (new Dialog("frmhizliekleme", f =>
            {
                // btnBaslat opens frmhizliekleme modally; six dwellings give doors 1 to 6 under
                // this site and the building A Blok with a group, and the dashboard's pnlBilgi
                // then hides.
                Find<NumericUpDown>(f, "numDaireSayisi").Value = 6;
                Find<Button>(f, "btnKaydet").PerformClick();
            }))
                Find<Button>(main, "btnBaslat").PerformClick();
            Assert.False(Find<Panel>(main, "pnlBilgi").Visible);
            Assert.Equal("1,2,3,4,5,6", Sql("select group_concat(kapino) from dairebilgi where daireiliskilisiid=@p0", site));
            Assert.Equal("A Blok", Sql("select binaadi from yonetim_binalar b join yonetim_gruplar g on g.binaid=b.binaid"));
        }
    }
}
