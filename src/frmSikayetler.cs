/*
 * Hands Defter the sikayetler table and six fields: the date as a date, the complaint as long text
 * and resolved as a yes/no field.
 */
namespace YONETICIv02
{
    /// <summary>Complaints and whether they were resolved.</summary>
    public class frmSikayetler : Defter
    {
        public frmSikayetler() : base("sikayetler", "Şikayetler", new Alan("tarih", "Tarih", AlanTuru.Tarih), new Alan("kisi", "Şikayet Eden"), new Alan("yer", "Daire / Yer"), new Alan("konu", "Konu"), new Alan("metin", "Şikayet", AlanTuru.UzunMetin), new Alan("cozuldu", "Çözüldü", AlanTuru.EvetHayir))
        {
        }
    }
}
