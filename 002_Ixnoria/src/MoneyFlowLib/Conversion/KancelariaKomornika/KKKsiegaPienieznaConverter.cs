/*
 * Maps a KsiegaPieniezna entry to a KKKsiegaPieniezna, moving each value to an underscore-style
 * target property and filling some missing values with fixed defaults.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKKsiegaPienieznaConverter : ConverterBase<KsiegaPieniezna, KKKsiegaPieniezna>, IConverter<KsiegaPieniezna, KKKsiegaPieniezna>
{
    /// <summary>
    /// A missing IdOsobaWplacajaca becomes -2, and a missing NumerKsiegi or RokKsiegi becomes 0.
    /// RozksiegowanaPozycja_Truly is passed to the inherited Convert only when it is present, so a
    /// linked entry is mapped the same way and a null link stays null.
    /// </summary>
    protected override KKKsiegaPieniezna ConvertINTERNAL(KsiegaPieniezna ksp) => ksp is not null ? new KKKsiegaPieniezna()
    {
        Data_ksiegowania = ksp.DataKsiegowania,
        Data_wplaty = ksp.DataWplaty,
        Id_dluznik = ksp.IdDluznik,
        ID_ksiega_pieniezna = ksp.ID,
        Id_osoba_wplacajaca = ksp.IdOsobaWplacajaca ?? -2,
        IsRozksiegowanie = ksp.IsRozksiegowanie,
        IsPozycjaStornowana = ksp.IsPozycjaStornowana,
        Kto_wplaca = ksp.KtoWplaca,
        Sad = ksp.Sad,
        Suma_przychodu = ksp.SumaPrzychodu,
        Tresc_operacji = ksp.TrescOperacji,
        Zwrot_zaliczki = ksp.ZwrotZaliczki,
        IsDownloadedFromDB = ksp.IsDownloadedFromDB,
        RozksiegowanaPozycja_Faktycznie = ksp.RozksiegowanaPozycja_Truly != null ? Convert(ksp.RozksiegowanaPozycja_Truly) : null,
        NumerKsiegi = ksp.NumerKsiegi ?? 0,
        RokKsiegi = ksp.RokKsiegi ?? 0,
    } : null;
}
