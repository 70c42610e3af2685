/*
 * Holds a KKTrzeciodluznik record with its ids, an optional TypOsoby and a KKOsoba, and provides a
 * readable ToString.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKTrzeciodluznik
    {
        public int IdTrzeciodluznika { get; set; }
        public int IdDluznika { get; set; }
        public int? TypOsoby { get; set; }
        public KKOsoba Osoba { get; set; }

        public override string ToString()
        {
            // If ReflectionHelpers cannot render all the properties, the method falls back to the
            // id alone, for example "KKTrzeciodluznik[IdTrzeciodluznika=12]".
            return ReflectionHelpers.TryAllPropertiesToString(this, out string str) ? str : $"{nameof(KKTrzeciodluznik)}[{nameof(IdTrzeciodluznika)}={IdTrzeciodluznika}]";
        }
    }
}
