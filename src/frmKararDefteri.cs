/*
 * Hands Defter the kararlar table, its title and four fields, with the date typed as a date and
 * the decision as long text.
 */
namespace YONETICIv02
{
    /// <summary>The management's decisions.</summary>
    public class frmKararDefteri : Defter
    {
        public frmKararDefteri() : base("kararlar", "Kararlar Defteri", new Alan("kararno", "Karar No"), new Alan("tarih", "Tarih", AlanTuru.Tarih), new Alan("konu", "Konu"), new Alan("metin", "Karar", AlanTuru.UzunMetin))
        {
        }
    }
}
