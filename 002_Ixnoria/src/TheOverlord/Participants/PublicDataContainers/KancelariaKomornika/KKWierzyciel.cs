/*
 * Holds a KKWierzyciel record: its id, a nullable ZwolnienieOdKosztowSadowychKomorniczych flag and
 * its KKOsoba.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKWierzyciel
    {
        public int IdWierzyciela { get; set; }
        public bool? ZwolnienieOdKosztowSadowychKomorniczych { get; set; }
        public KKOsoba Osoba { get; set; }
    }
}
