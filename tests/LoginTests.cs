/*
 * Exercises the login form acilis, site registration, licence renewal, backup and restore, and the
 * update check. Login outcomes are read from the message box texts that MessageBoxes records.
 * Screens that call the vendor server answer asynchronously, so those tests Pump the message loop
 * until the expected box has appeared. Vendor starts the local stub server and points
 * acilis.website at it for the length of its using block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class LoginTests : TestBase
    {
        /// <summary>
        /// Showing the login can raise message boxes, so Show runs inside a MessageBoxes scope.
        /// </summary>
        static acilis OpenLogin()
        {
            var login = new acilis();
            using (new MessageBoxes()) login.Show();
            return login;
        }

        [Fact]
        public void LoginScreenListsTheSitesOfTheDatabase()
        {
            // The combo lists sites in insertion order, with the first one selected.
            AddSite("Birinci Site");
            AddSite("İkinci Site");
            var sites = Find<ComboBox>(OpenLogin(), "txtSiteSecim");
            Assert.Equal(new object[] { "Birinci Site", "İkinci Site" }, sites.Items.Cast<object>().ToArray());
            Assert.Equal(0, sites.SelectedIndex);
        }

        [Fact]
        public void LoginChecksPasswordLicenceAndDates()
        {
            AddSite("Geçerli Site", "1234");
            AddSite("Süresi Dolmuş", "1234", end: DateTime.Now.AddDays(-3));
            AddSite("Henüz Başlamamış", "1234", start: DateTime.Now.AddDays(3));
            var login = OpenLogin();
            var sites = Find<ComboBox>(login, "txtSiteSecim");
            // Picks the site, types the password, clicks login and returns the single message that
            // follows.
            string Try(string site, string password)
            {
                sites.SelectedItem = site;
                Find<TextBox>(login, "txtSifre").Text = password;
                using (var boxes = new MessageBoxes())
                {
                    Find<Button>(login, "BtnGiris").PerformClick();
                    return boxes.Texts.Single();
                }
            }
            Assert.Equal("Şifre hatalı!", Try("Geçerli Site", "yanlış"));
            // The attempt leaves the database free for the next write.
            Sql("update site set sifre='5678' where siteadi='Geçerli Site'");
            // After the direct update 1234 is refused, while 5678 gets past the password and meets
            // the licence message instead, so writing sifre straight into the table is not enough
            // to log in.
            Assert.Equal("Şifre hatalı!", Try("Geçerli Site", "1234"));
            Assert.StartsWith("Lisansınızda sahtecilik", Try("Geçerli Site", "5678"));
            // An end date already passed and a start date still ahead are each refused with their
            // own message; no main window opens and the login stays visible.
            Assert.Equal("Lisansınızın süresi dolmuş!", Try("Süresi Dolmuş", "1234"));
            Assert.Equal("Tarihleri Lütfen düzgün giriniz.", Try("Henüz Başlamamış", "1234"));
            Assert.Null(Application.OpenForms["anaform"]);
            Assert.True(login.Visible);
        }

        [Fact]
        public void SiteRegistrationChecksFieldsAndIsRefusedByTheVendor()
        {
            using (new Vendor())
            {
                var form = new SiteEkle();
                form.Show();
                using (var boxes = new MessageBoxes())
                {
                    // With every field empty, the site name length check fails first.
                    Find<Button>(form, "btnKaydet").PerformClick();
                    Assert.Equal("Site Adı 5 Karakterden Az Olamaz", boxes.Texts.Single());
                    Find<TextBox>(form, "txtSiteAdi").Text = "Çınar Sitesi";
                    Find<TextBox>(form, "txtSiteAdresi").Text = "Çınar Mah. 12. Sokak No 3";
                    Find<TextBox>(form, "txtAdi").Text = "Ayşe";
                    Find<TextBox>(form, "txtSoyadi").Text = "Kaya";
                    Find<MaskedTextBox>(form, "txtTelefon").Text = "05321234567";
                    Find<TextBox>(form, "txtEposta").Text = "ayse@ornek.example";
                    Find<ComboBox>(form, "txtSehir").SelectedItem = "ANKARA";
                    Find<Button>(form, "btnKaydet").PerformClick();
                    // The vendor call is asynchronous, so the loop is pumped until a second box
                    // arrives; the stub refuses the licence and no site row is written.
                    Pump(() => boxes.Texts.Count == 2);
                    Assert.Contains("lisans verilmez", boxes.Texts[1]);
                }
                Assert.Equal(0L, Sql("select count(*) from site"));
            }
        }

        [Fact]
        public void LicenceRenewalShowsTheLicenceAndTheRefusal()
        {
            AddSite("Çınar Sitesi");
            using (new Vendor())
            {
                var login = OpenLogin();
                var form = new Lisanslama();
                form.Show();
                // The licence number shown is the lisansno that AddSite writes.
                Assert.Equal("Lisans No : ABCDEFGHJK", Find<Label>(form, "lblLisansNo").Text);
                using (var boxes = new MessageBoxes())
                {
                    Find<Button>(form, "btnYenile").PerformClick();
                    Pump(() => boxes.Texts.Count == 1);
                    Assert.Contains("lisans verilmez", boxes.Texts.Single());
                }
            }
        }

        [Fact]
        public void BackupIsTakenAndRestored()
        {
            AddSite("Çınar Sitesi");
            var login = OpenLogin();
            var form = new frmyedekleme();
            form.Show();
            using (new MessageBoxes(DialogResult.Yes))
            {
                Find<Button>(form, "btnYedekAl").PerformClick();
                var list = Find<ListBox>(form, "lstYedekler");
                // The backup file carries today's date; a site added after it is gone once that
                // backup is restored, and the login's list then shows only the first site.
                Assert.Equal("nps_" + DateTime.Now.ToString("yyyy-MM-dd") + ".flag", list.Items[0]);
                AddSite("Sonra Eklenen");
                list.SelectedIndex = 0;
                Find<Button>(form, "btnGeriYukle").PerformClick();
            }
            Assert.Equal(new object[] { "Çınar Sitesi" }, Find<ComboBox>(login, "txtSiteSecim").Items.Cast<object>().ToArray());
        }

        [Fact]
        public void UpdateCheckComparesTheProgramVersion()
        {
            var login = OpenLogin();
            // The stub reports first the running version and then a higher one, each giving its
            // own message; acilis.versiyon must stay unchanged by the checks.
            foreach (var latest in new[] { acilis.versiyon, "9.999" })
            {
                using (new Vendor(latest))
                using (var boxes = new MessageBoxes())
                {
                    Call(login, "lblGuncelle_LinkClicked", null, null);
                    Pump(() => boxes.Texts.Count > 0);
                    Assert.StartsWith(latest == acilis.versiyon ? "Programınız güncel" : "Programın yeni bir sürümü bulundu", boxes.Texts.First());
                }
            }
            Assert.Equal("2.204", acilis.versiyon);
        }
    }
}
