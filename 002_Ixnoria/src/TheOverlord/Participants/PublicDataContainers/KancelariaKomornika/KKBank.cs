/*
 * Bank record holding two settlement-number strings, a nullable type code, a name and a nested
 * KKAdres that stays null until it is set.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKBank
    {
        public string NrRozliczeniowy { get; set; }
        public string NrRozliczeniowyCentraliBanku { get; set; }
        public int? TypBanku { get; set; }
        public string NazwaBanku { get; set; }
        public KKAdres Adres { get; set; }
    }
}
