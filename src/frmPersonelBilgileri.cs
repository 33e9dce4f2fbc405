/*
 * Hands Defter the personel table and six fields: the start date as a date, the notes as long text
 * and the salary as plain text.
 */
namespace YONETICIv02
{
    /// <summary>The site's staff.</summary>
    public class frmPersonelBilgileri : Defter
    {
        public frmPersonelBilgileri() : base("personel", "Personeller", new Alan("adisoyadi", "Adı Soyadı"), new Alan("gorevi", "Görevi"), new Alan("telefon", "Telefon"), new Alan("baslamatarihi", "Başlama Tarihi", AlanTuru.Tarih), new Alan("maas", "Maaş"), new Alan("notlar", "Not", AlanTuru.UzunMetin))
        {
        }
    }
}
