/*
 * Checks the two bulk-sending forms against the three residents that the constructor adds, one of
 * whom has no e-mail and no phone. Mail is written as files into a folder under anadizin, and SMS
 * goes through a Vendor whose log records what arrived.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class SendingTests : PersonTestBase
    {
        public SendingTests()
        {
            // The third resident has an empty e-mail and phone, so each form lists only two.
            Sql("insert into kisiadi(siteid,adi,soyadi,eposta,telefon1) values(@p0,'Ayşe','Kaya','ayse@ornek.example','05321112233'),(@p0,'Can','Ak','can@ornek.example','05334445566'),(@p0,'Ece','Su','','')", site);
        }

        [Fact]
        public void MailGoesToEachTickedResident()
        {
            // Sent mail lands here as files, which the test reads back.
            frmEpostaGonderim.epostaklasoru = anaform.anadizin + "Giden";
            frmEpostaGonderim.gonderen = "yonetim@site.example";
            var form = new frmEpostaGonderim();
            form.Show();
            var grid = Find<DataGridView>(form, "dgKisiler");
            // Only residents with an e-mail address are listed.
            Assert.Equal(2, grid.Rows.Count);
            Find<CheckBox>(form, "chkTumu").Checked = true;
            Find<TextBox>(form, "txtKonu").Text = "Genel Kurul";
            Find<TextBox>(form, "txtMesaj").Text = "Cumartesi 14:00";
            using (var boxes = new MessageBoxes())
            {
                Find<Button>(form, "btnGonder").PerformClick();
                Assert.Equal("2 kişiye e-posta gönderildi.", boxes.Texts.Single());
            }
            var mails = Directory.GetFiles(frmEpostaGonderim.epostaklasoru).Select(File.ReadAllText).ToList();
            Assert.Equal(2, mails.Count);
            Assert.Single(mails, m => m.Contains("ayse@ornek.example"));
            Assert.Single(mails, m => m.Contains("can@ornek.example"));
        }

        [Fact]
        public void SmsReachesTheGatewayWithBothNumbers()
        {
            string log = anaform.anadizin + "sms.log";
            // The log is read only after Vendor is disposed.
            using (new Vendor(smsLog: log))
            {
                var form = new frmsmsbildirimi();
                form.Show();
                Find<CheckBox>(form, "chkTumu").Checked = true;
                Find<TextBox>(form, "txtMesaj").Text = "Su kesintisi";
                using (var boxes = new MessageBoxes())
                {
                    Find<Button>(form, "btnGonder").PerformClick();
                    // The result box can come after the click returns, so messages are pumped
                    // until one appears.
                    Pump(() => boxes.Texts.Count > 0);
                    Assert.Equal("2 numaraya SMS gönderildi.", boxes.Texts.Single());
                }
            }
            string received = File.ReadAllText(log);
            // Both numbers arrive in one request, comma-separated.
            Assert.Contains("05321112233,05334445566", received);
            Assert.Contains("Su kesintisi", received);
        }
    }
}
