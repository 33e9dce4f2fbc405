using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace YONETICIv02
{
    public partial class kisidetay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row for a member's receipt report; every field, including amount, is a string.
        /// </summary>
        public class kisiraporKisiMakbuz
        {
            public string tarih { get; set; }
            public string adisoyadi { get; set; }
            public string aciklama { get; set; }
            public string tutar { get; set; }
            public string makbuzno { get; set; }
        }

        /// <summary>
        /// Row for a member's account movements; all values are kept as strings.
        /// </summary>
        public class kisiHareketleri
        {
            public string sira { get; set; }
            public string tarih { get; set; }
            public string durum { get; set; }
            public string makbuzno { get; set; }
            public string aciklama { get; set; }
            public string tutar { get; set; }
        }

        /// <summary>
        /// Copies anaform.con when kisidetay is first used, so it shares that connection object; if
        /// anaform.con is reassigned later, this field still holds the old one.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
    }
}
