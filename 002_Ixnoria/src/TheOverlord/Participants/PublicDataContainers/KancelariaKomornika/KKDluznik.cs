/*
 * Debtor record that links an integer id and court data to a KKOsoba, a business-activity address
 * and an array of KKNieruchomosc.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKDluznik
    {
        public int IdDluznika { get; set; }
        public string NazwaSadu { get; set; }
        public int? ID_Sadu { get; set; }
        /// <summary>
        /// A null in either nullable flag keeps "not given" apart from an explicit false.
        /// </summary>
        public bool? PozaRewirem { get; set; }
        public bool? ZwolnienieOdKosztowSadowychKomorniczych { get; set; }
        public KKOsoba Osoba { get; set; }
        public KKAdres AdresDzialalnosciGospodarczej { get; set; }
        /// <summary>
        /// The array is null, not empty, until it is assigned.
        /// </summary>
        public KKNieruchomosc[] Nieruchomosci { get; set; }
    }
}
