namespace YONETICIv02
{
    /// <summary>The site's agenda; the dashboard shows the coming week's entries.</summary>
    public class frmAjanda : Defter
    {
        public frmAjanda() : base("takvim", "Ajanda", new Alan("tarih", "Tarih", AlanTuru.Tarih), new Alan("baslik", "Başlık"), new Alan("notlar", "Not", AlanTuru.UzunMetin))
        {
        }
    }
}
