/*
 * Tests for the main form's shared rules, run against a fresh site row that the constructor
 * creates and makes current before loading its settings, so each test starts from that site's
 * stored values. They cover settings loading, Turkish money, date and amount-in-words formatting,
 * monthly late interest, spending a person's advance on charges, cash movements and their type
 * lists, database upgrades, daily backups and building the live database on first start. The tests
 * share the main form's state, and the "forms" collection keeps xUnit from running them in
 * parallel with the other classes in that collection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class AnaformRulesTests : TestBase
    {
        /// <summary>
        /// Id of the site row made for this test; the helpers below write their rows under it.
        /// </summary>
        int site;

        public AnaformRulesTests()
        {
            // siteid has to be set before tanimlamayukle, because the settings are loaded for
            // whichever site is current, and a site with no row makes that call throw, as the
            // first test shows.
            site = AddSite();
            anaform.siteid = site;
            anaform.tanimlamayukle();
        }

        int AddPerson(string adi, string soyadi, decimal onodeme = 0)
        {
            // Inserts a person with an optional advance (onodeme) and returns the new row's
            // number, read back as the highest no in kisiadi.
            Sql("insert into kisiadi(siteid,adi,soyadi,onodeme) values(@p0,@p1,@p2,@p3)", site, adi, soyadi, onodeme);
            return Convert.ToInt32(Sql("select max(no) from kisiadi"));
        }

        int AddCharge(int kisi, decimal tutar, DateTime due, string tur = "AİDAT")
        {
            // Inserts a charge of the given type and amount with the description Aralık, storing
            // the due date as yyyy-MM-dd text, and returns its number the same way.
            Sql("insert into borclandirma(siteid,kisiid,tutar,sonodemetarih,aciklama,tur) values(@p0,@p1,@p2,@p3,'Aralık',@p4)", site, kisi, tutar, due.ToString("yyyy-MM-dd"), tur);
            return Convert.ToInt32(Sql("select max(no) from borclandirma"));
        }

        [Fact]
        public void TanimlamayukleReadsTheSiteSettings()
        {
            // The expected values are the ones AddSite writes for the new site; the receipt
            // counter starts at 1.
            Assert.Equal("Deneme Sitesi", anaform.siteadi);
            Assert.Equal("1", anaform.makbuzno);
            Assert.Equal("Ali Veli", anaform.sitekisiadisoyadi);
            // A phone of "0" leaves the third report line as the contact name alone.
            Assert.Equal("Ali Veli", anaform.raporsatir3);
            Assert.Equal("ali@ornek.example", anaform.raporsatir2);
            Assert.Contains("AİDAT", anaform.borclandirmatur);
            Assert.True(anaform.ilkkutu);
            // A missing site row throws, and the shared connection is closed for the next helper.
            anaform.siteid = site + 1;
            Assert.ThrowsAny<Exception>(() => anaform.tanimlamayukle());
            Assert.Equal(System.Data.ConnectionState.Closed, anaform.con.State);
        }

        [Fact]
        public void MoneyAndDateFormatsFollowTheTurkishCulture()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                // Under tr-TR, '.' groups thousands and ',' marks decimals: para gives two
                // decimals and the lira sign, an empty input gives "0 ₺", ipara gives the same
                // number without the sign, and parafix reads "150,-" as 150.
                Assert.Equal("1.234,50 ₺", anaform.para("1234,5"));
                Assert.Equal("0 ₺", anaform.para(""));
                Assert.Equal("1.234,50", anaform.ipara("1234,5"));
                Assert.Equal(150m, anaform.parafix("150,-"));
                Assert.Equal("05.03.2026", anaform.tar("05.03.2026 00:00:00"));
                // An amount below one lira gives only the kuruş words, and an amount with no kuruş
                // ends in "TÜRK LİRASI " with a trailing space.
                Assert.Equal("KIRKBEŞ KURUŞ", anaform.yaziyaCevir("0,45"));
                Assert.Equal("YİRMİBEŞ TÜRK LİRASI ", anaform.yaziyaCevir("25"));
                // Each group takes its own scale word; one hundred and one thousand drop the BİR.
                Assert.Equal("YÜZ TÜRK LİRASI ", anaform.yaziyaCevir("100"));
                Assert.Equal("BİN TÜRK LİRASI ", anaform.yaziyaCevir("1000"));
                // Worked case: 2345 splits into 2 thousands and 345, giving İKİBİN and then ÜÇ
                // YÜZKIRKBEŞ; the hundreds word stands after a space, as it also does in 1250,50.
                Assert.Equal("İKİBİNÜÇ YÜZKIRKBEŞ TÜRK LİRASI ", anaform.yaziyaCevir("2345"));
                Assert.Equal("BİNİKİ YÜZELLİ TÜRK LİRASI ELLİ KURUŞ", anaform.yaziyaCevir("1250,50"));
                // 7001000 gives YEDİMİLYON for the millions and a bare BİN for the single
                // thousand, and its empty last group adds no words.
                Assert.Equal("YEDİMİLYONBİN TÜRK LİRASI ", anaform.yaziyaCevir("7001000"));
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Fact]
        public void InterestIsChargedPerStartedMonthAfterThreeDays()
        {
            // Interest applies only while faizvarmi is the string "True"; faizoran holds the
            // monthly rate in percent, as text.
            anaform.faizvarmi = "True";
            anaform.faizoran = "2";
            var due = new DateTime(2026, 1, 1);
            // Worked case: 2% of 250 is 5 a month, and 45 days after the due date counts as two
            // started months, so 10 is owed; at three days nothing is owed yet.
            Assert.Equal(10m, anaform.faizhesapla(due, due.AddDays(45), 250m));
            Assert.Equal(0m, anaform.faizhesapla(due, due.AddDays(3), 250m));
            anaform.faizvarmi = "False";
            Assert.Equal(0m, anaform.faizhesapla(due, due.AddDays(45), 250m));
        }

        [Fact]
        public void AdvanceIsSpentOnTheOldestChargesFirst()
        {
            // The person holds an advance of 500 against a charge of 300 due 30 days ago and
            // another of 300 due today.
            int kisi = AddPerson("Ayşe", "Kaya", 500);
            AddCharge(kisi, 300, DateTime.Today.AddDays(-30));
            int newer = AddCharge(kisi, 300, DateTime.Today);
            // Worked case: the older 300 is paid in full and its row goes away, and the remaining
            // 200 cuts the newer charge to 100. Each charge paid gets its own receipt, numbered 1
            // and 2 and totalling 500, the counter moves on to 3 both in memory and in the siteler
            // row, and the advance drops to 0.
            using (var boxes = new MessageBoxes()) anaform.onodemedenetle(DateTime.Today);
            Assert.Equal(100m, Convert.ToDecimal(Sql("select sum(tutar) from borclandirma where kisiid=@p0", kisi)));
            Assert.Equal(newer, Convert.ToInt32(Sql("select no from borclandirma where kisiid=@p0", kisi)));
            Assert.Equal("1,2", Sql("select group_concat(makbuzno) from makbuz where kisiid=@p0 order by no", kisi));
            Assert.Equal(500m, Convert.ToDecimal(Sql("select sum(tutar) from makbuz where kisiid=@p0", kisi)));
            Assert.Equal("3", anaform.makbuzno);
            Assert.Equal(3L, Sql("select sitemakbuzno from siteler where did=@p0", site));
            Assert.Equal(0m, Convert.ToDecimal(Sql("select onodeme from kisiadi where no=@p0", kisi)));
        }

        [Fact]
        public void LateAdvanceAndPaymentAddInterest()
        {
            // Setting ekaidattahsilatidurumu to True and aylikfaizorani to 2, then reloading the
            // settings, switches on the 2% monthly interest that the steps below expect.
            Sql("update site set ekaidattahsilatidurumu='True', aylikfaizorani='2'");
            anaform.tanimlamayukle();
            int kisi = AddPerson("Can", "Demir", 250);
            AddCharge(kisi, 250, DateTime.Today.AddDays(-45));
            using (var boxes = new MessageBoxes())
            {
                // Worked case: the advance of 250 exactly covers the charge due 45 days ago, but
                // two started months of interest, 10, are left behind as a new charge of type
                // FAİZ, and a message reports it.
                anaform.onodemedenetle(DateTime.Today);
                Assert.Contains(boxes.Texts, t => t.Contains("gecikme faizi hesaplandı"));
            }
            Assert.Equal("FAİZ", Sql("select tur from borclandirma where kisiid=@p0", kisi));
            Assert.Equal(10m, Convert.ToDecimal(Sql("select tutar from borclandirma where kisiid=@p0", kisi)));

            int late = AddCharge(kisi, 250, DateTime.Today.AddDays(-45));
            // Paying a second 250 charge that is 45 days late through odemealma takes principal
            // and interest together, so the receipt is for 260 and the charge row is deleted.
            anaform.odemealma(late, DateTime.Today, "Can Demir");
            Assert.Equal(260m, Convert.ToDecimal(Sql("select tutar from makbuz where kisiid=@p0 order by no desc limit 1", kisi)));
            Assert.Null(Sql("select no from borclandirma where no=@p0", late));
        }

        [Fact]
        public void CashMovementGoesToTheDefaultBoxAndItsTypesAreListed()
        {
            Sql("insert into kasa(siteid,adi) values(@p0,'Ana Kasa')", site);
            Sql("update ayar set varsayilankasaid=(select max(id) from kasa)");
            anaform.tanimlamayukle();
            // A first argument of 0 books income: the 150 lands in the default box set through
            // ayar, and the cash receipt counter moves from 1 to 2.
            anaform.kasayaisle(0, "AİDAT", DateTime.Today, 150m, "Aidat", 0);
            Assert.Equal(150m, Convert.ToDecimal(Sql("select sum(gelir) - sum(gider) from kasahareketleri where kasaid=@p0", anaform.varsayilankasaid)));
            Assert.Equal("2", anaform.kasamakbuzno);
            // kasaturlist takes the same 0 or 1 to list income or expense types.
            Assert.Equal(new object[] { "AİDAT" }, anaform.kasaturlist(0).ToArray());
            Assert.Equal(new object[] { "DİĞER" }, anaform.kasaturlist(1).ToArray());
            AddCharge(AddPerson("Can", "Demir"), 10, DateTime.Today, "YAKIT");
            Assert.Equal(new object[] { "YAKIT" }, anaform.borcturlist().ToArray());
        }

        [Fact]
        public void OlderDatabaseIsUpgradedAndCurrentOneLeftAlone()
        {
            // The version is read the same under the Turkish culture, where '.' groups digits.
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            using (var boxes = new MessageBoxes())
            try
            {
                // On the database as the tests build it, nothing is upgraded and no message shows.
                acilis.veritabaniguncelle();
                Assert.Empty(boxes.Texts);
                Sql("drop table HatirlaticiDogum");
                Sql("update Versiyon set versionno='2.190'");
                // With the version set back to 2.190 and a table dropped, the upgrade runs: three
                // messages show, HatirlaticiDogum comes back holding one row with gun 1, and
                // Versiyon is left with a single row at 2.204.
                acilis.veritabaniguncelle();
                Assert.Equal(3, boxes.Texts.Count);
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
            Assert.Equal(1L, Sql("select count(*) from Versiyon"));
            Assert.Equal("2.204", Sql("select versionno from Versiyon"));
            Assert.Equal(1L, Sql("select gun from HatirlaticiDogum"));
        }

        [Fact]
        public void BackupsKeepOneADayAndAtMostFifty()
        {
            // Backups go to the Yedekler folder under the program folder, one per day, named nps_
            // plus the date. Building and disposing the opening form first creates the live
            // database acilis.flag when it is missing, as the last test shows, so there is a file
            // to copy.
            string dir = anaform.anadizin + "Yedekler";
            new acilis().Dispose();
            acilis.otomatikyedekkontrol();
            string today = Path.Combine(dir, "nps_" + DateTime.Now.ToString("yyyy-MM-dd") + ".flag");
            Assert.Equal(new FileInfo(anaform.anadizin + "acilis.flag").Length, new FileInfo(today).Length);
            File.WriteAllText(today, "eski");
            // A second check on the same day leaves the existing backup untouched; passing true
            // writes today's copy again.
            acilis.otomatikyedekkontrol();
            Assert.Equal("eski", File.ReadAllText(today));
            acilis.otomatikyedekkontrol(true);
            Assert.NotEqual("eski", File.ReadAllText(today));
            for (int i = 1; i <= 55; i++) File.WriteAllText(Path.Combine(dir, "nps_2000-01-" + i.ToString("00") + ".flag"), "");
            // The 55 old backups plus today's make 56 files; the check prunes them to 50 and keeps
            // today's.
            acilis.otomatikyedekkontrol();
            Assert.Equal(50, Directory.GetFiles(dir).Length);
            Assert.True(File.Exists(today));
        }

        [Fact]
        public void FirstStartMakesTheLiveDatabaseFromTheTemplate()
        {
            // With the live database removed, opening the program copies the template into
            // acilis.flag, so both files have the same length.
            File.Delete(anaform.anadizin + "acilis.flag");
            new acilis().Dispose();
            Assert.Equal(new FileInfo(template).Length, new FileInfo(anaform.anadizin + "acilis.flag").Length);
        }
    }
}
