/*
 * An inventory book over the demirbaslar table: name, count, purchase date, value and notes,
 * sorted by name.
 */
namespace YONETICIv02
{
    /// <summary>The management office's inventory.</summary>
    public class frmDemirbaslar : Defter
    {
        public frmDemirbaslar() : base("demirbaslar", "Yönetim Ofisi Demirbaş", new Alan("adi", "Demirbaş"), new Alan("adet", "Adet"), new Alan("alistarihi", "Alış Tarihi", AlanTuru.Tarih), new Alan("deger", "Değeri"), new Alan("notlar", "Not", AlanTuru.UzunMetin))
        {
        }
    }
}
