using DevExpress.XtraReports.UI;
using YONETICIv02.Models;

namespace YONETICIv02
{
    /// <summary>A person's receipt; borcdetay sets the first three parameters by position.</summary>
    public class Rep_KisiMakbuz : XtraReport
    {
        public Rep_KisiMakbuz() { AddParameters("satir1", "satir2", "satir3", "kisi"); }
    }

    public class Rep_KisiHareketler : XtraReport
    {
        public Rep_KisiHareketler() { AddParameters("rsatir1", "rsatir2", "rsatir3", "pkisi", "peksik", "ptarih", "ptoplam", "todenen", "todenecek", "bakiye"); }
    }

    public class Rep_BorcListesi : XtraReport
    {
        public Rep_BorcListesi() { AddParameters("ustbaslik", "ortabaslik", "altbaslik", "raporadi", "bugun", "toplamtutar"); }
    }

    public class Rep_SiteBorclari : XtraReport
    {
        public Rep_SiteBorclari() { AddParameters("sirket", "adres", "telefon", "tarih", "toplam"); }
    }

    /// <summary>kasadetay's receipt; its parameter names are hidden strings, as kasadetay names them.</summary>
    public class Rep_KasaMakbuz : XtraReport
    {
        public Rep_KasaMakbuz() { AddParameters(StringTable.Get(25874), StringTable.Get(25890), StringTable.Get(25906)); }
    }

    /// <summary>frmEvrakKayit's list; its parameter names are hidden strings, as frmEvrakKayit names them.</summary>
    public class Rep_EvrakKayitList : XtraReport
    {
        public Rep_EvrakKayitList() { AddParameters(StringTable.Get(25874), StringTable.Get(25890), StringTable.Get(25906), StringTable.Get(28776), StringTable.Get(21734)); }
    }
}

namespace YONETICIv02
{
    /// <summary>frmKasaRaporlari's movements between two dates.</summary>
    public class Rep_KasaRaporu : XtraReport
    {
        public Rep_KasaRaporu() { AddParameters("satir1", "satir2", "satir3", "kasa", "tarihler", "toplamgelir", "toplamgider", "bakiye"); }
    }
}

namespace YONETICIv02
{
    /// <summary>dairebilgidagit's charges per dwelling and resident.</summary>
    public class Rep_HesaplamaListesi : XtraReport
    {
        public Rep_HesaplamaListesi() { AddParameters("satir1", "satir2", "satir3", "baslik", "toplam"); }
    }

    /// <summary>frmKisiRaporlari's persons with charged, paid and open totals.</summary>
    public class Rep_KisiRaporu : XtraReport
    {
        public Rep_KisiRaporu() { AddParameters("satir1", "satir2", "satir3", "tarih", "toplam"); }
    }

    /// <summary>frmFormlar's blank sheet of the dwellings and their residents.</summary>
    public class Rep_Formlar : XtraReport
    {
        public Rep_Formlar() { AddParameters("satir1", "satir2", "satir3", "baslik"); }
    }
}
