/*
 * Defines the public ETypWyplaty values with explicit numbers that leave gaps: 1 to 4, 13, 18, 19,
 * 21 to 28 and 30 to 49 have no member, so casting any of those integers gives an undefined value.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    public enum ETypWyplaty
    {
        /// <summary>
        /// Zero is the default, so an unset ETypWyplaty reads as RozliczAutomatycznie.
        /// </summary>
        RozliczAutomatycznie = 0,
         
        KosztyProcesu = 5,
        KosztyKlauzuli = 6,
        ZasadzoneKosztyAdwokackie = 7,
        KosztyPoprzedniejEgzekucji = 8,
        KosztyAdwpokackieWPostepowaniuEgzekucyjnym = 9,
        KosztyInne = 10,
        ZwrotZaliczkiWierzycielowi = 11,
        ZwrotOplatyWierzyciela = 12,
        
        SplataNaleznosciGlownej = 14,
        SplataOdsetek = 15,
        Zaleglosci = 16,
        RatyZalegle = 17,
        WyplataBezposrednia = 20,
         
        ZwrotZaliczkiSadu = 29,

        /// <summary>
        /// Kinds of the benefit or income a payment was seized from.
        /// </summary>
        Wynagrodzenie = 50,
        /// <summary>
        /// Member names contain Polish letters and underscores, so ToString returns those
        /// characters unchanged.
        /// </summary>
        Wynagrodzenie_za_pracę = 51,
        Renta = 52,
        Renta_chorobowa = 53,
        Renta_z_tytułu_wypadku_przy_pracy = 54,
        Emerytura = 55,
        Zasiłek_macierzyński = 56,
        Świadczenie = 57,
        Świadczenie_alimentacyjne = 58,
        Świadczenie_stypendialne_kapitałowe = 59,
        Świadczenie_z_ubezpieczenia_społecznego_w_ramach_kosztów_zastępczej_opieki_nad_dzieckiem = 60,
        Kwota_nadpłaty_pochodząca_ze_świadczeń_rodzinnych = 61,
        Stała_wierzytelność_rodzinna = 62,
        Zajecie_bieżące = 63
    }
}
