using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class LoginTests : TestBase
    {
        [Fact]
        public void LoginScreenListsTheSitesOfTheDatabase()
        {
            AddSite("Birinci Site");
            AddSite("İkinci Site");
            var login = new acilis();
            using (new MessageBoxes()) login.Show();
            var sites = Find<ComboBox>(login, "txtSiteSecim");
            Assert.Equal(new object[] { "Birinci Site", "İkinci Site" }, sites.Items.Cast<object>().ToArray());
            Assert.Equal(0, sites.SelectedIndex);
        }
    }
}
