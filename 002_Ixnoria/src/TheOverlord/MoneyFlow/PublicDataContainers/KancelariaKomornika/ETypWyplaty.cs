namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    /// <summary>
    /// Payout types. The values are stored codes and have gaps, so add new ones without
    /// renumbering.
    /// </summary>
    public enum ETypWyplaty
    {
        /// <summary>
        /// Zero means the payout is settled automatically.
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
         
        ZwrotZaliczkiSadu = 29
    }
}
