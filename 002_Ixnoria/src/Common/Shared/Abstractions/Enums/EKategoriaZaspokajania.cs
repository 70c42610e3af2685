/*
 * Category codes mostly in steps of ten from 10 to 250, with -1 and 0 reserved for no choice and
 * empty.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EKategoriaZaspokajania
    {
        /// <summary>
        /// Negative sentinel lies below every real category, so it stays apart from the zero
        /// default Puste.
        /// </summary>
        NieWybrano = -1,

        Puste = 0,
        /// <summary>
        /// Steps of ten leave nine unused numbers between neighbours.
        /// </summary>
        Art11KosztyEgzekuzyjne = 10,
        Art12NaleznosciAlimentacyne = 20,
        Art13NaleznosciZaPrace = 30,
        /// <summary>
        /// 31 is the only value off the ten-step grid, placed between 30 and 40.
        /// </summary>
        Art13RentuIKosztyPogrzebu = 31,
        Art14NaleznosciZabezpieczoneHipotecznie = 40,
        /// <summary>
        /// Shares its name suffix with the member at 40, but the two are separate values, 40 and
        /// 50.
        /// </summary>
        Art15NaleznosciZabezpieczoneHipotecznie = 50,
        Art16NaleznosciZaPrace = 60,
        Art17Podatki = 70,
        Art18NaleznosciZapezpieczonePrawemZastawu = 80,
        Art19NaleznosciWierzycieli = 90,
        Art110NaleznosciInne = 100,
        Art211KaryGrzywny = 110,
        Art31LicytacjaNaZlecenieZastawnika = 120,
        Art32UrzedowyNadzorNadLicytacja = 130,
        Art4WprowadzenieWPosiadanie = 140,
        Art5DokonanieDoreczen = 150,
        Art6SporzadzenieProtokoluStanuFaktycznego = 160,
        Art7InneCzynnosciNieegzekucyjne = 170,
        Art1021SporzadzenieProtokoluStanuFaktycznego = 180,
        Art1022WykonaniePostanowieniaOZabezpieczeniuSpadku = 190,
        /// <summary>
        /// Shares the Art1022 prefix with the member at 190, yet has its own value, 200.
        /// </summary>
        Art1022SporzadzenieSpisuInwentarza = 200,
        Art1023DoreczenieKorespondencjiNaZlecenieSadu = 210,
        Art1024UrzedowyNadzorNadDobrowolnymiPublicznymiLicytacjami = 220,
        Art1025Inne = 230,
        Art341aUksUstalenieAktualnegoAdresuZamieszkaniaAdresata = 240,
        Art3411aUksDoreczenieKorespondencjiIUstalenieAktualnegoAdresu = 250,
    }
}
