/*
 * Enumerates kinds of payment entries, each marked with two attributes: KtoWplacaKKType assigns an
 * EKtoWplacaType payer group and SposobEgzekucji an ESposobEgzekucji method. Both mappings are
 * many-to-one, so several members can share a group and a method. Numbering mixes implicit and
 * explicit values: -1, then 0 to 24 by declaration order, then 25 to 28 set by hand.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Every value from -1 to 28 is used exactly once, so a new member must take 29 or higher.
    /// </summary>
    public enum EKtoWplacaKK
    {
        /// <summary>
        /// Only negative member; grouped as Inne with method NIE_DOTYCZY, the same pairing as
        /// ZwrotPieniedzy and Inne.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Inne)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        Rozksiegowanie = -1,

        #region Dłużnik

        /// <summary>
        /// Explicit 0 restarts the implicit count, so the following members become 1, 2, 3 and so
        /// on up to WierzycielNaKoszty at 24.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.WplataBezposrednia)]
        DluznikInne = 0,

        /// <summary>
        /// Implicit value 1. Adding or removing any member between here and WierzycielNaKoszty
        /// shifts the number of every later implicit member.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Ruchomosc)]
        DluznikZRuchomosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Nieruchomosc)]
        DluznikZNieruchomosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.WynagrodzenieZaPrace)]
        DluznikZWynagrodzeniaZaPrace,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.RachunekBankowy)]
        DluznikZRachunkuBankowego,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Wierzytelnosc)]
        DluznikZInnychWierzytelnosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.PrawoMajatkowe)]
        DluznikZInnychPrawMajatkowcyh,

        /// <summary>
        /// Three members here, 2, 7 and 8, map to the same Nieruchomosc method, so the method alone
        /// does not identify the member.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Nieruchomosc)]
        DluznikZUlamkowychCzesciNieruchomosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Nieruchomosc)]
        DluznikZUzytkowaniaWieczystego,

        /// <summary>
        /// Values 9 and 10 both use Emerytura; only the member itself tells the two apart.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Emerytura)]
        DluznikZRentyEmerytury8procent,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Emerytura)]
        DluznikZRentyEmerytury15procent,

        #endregion

        #region Trzeci dłużnik

        /// <summary>
        /// Starts at implicit 11. These members are also tagged with the Dluznik payer group, so
        /// group and method match the block above and only the values 11 to 21 distinguish them.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.WplataBezposrednia)]
        TrzeciodluznikInne,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Ruchomosc)]
        TrzeciodluznikZRuchomosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Nieruchomosc)]
        TrzeciodluznikZNieruchomosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.WynagrodzenieZaPrace)]
        TrzeciodluznikZWynagrodzeniaZaPrace,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.RachunekBankowy)]
        TrzeciodluznikZRachunkuBankowego,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Wierzytelnosc)]
        TrzeciodluznikZInnychWierzytelnosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.PrawoMajatkowe)]
        TrzeciodluznikZInnychPrawMajatkowcyh,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Nieruchomosc)]
        TrzeciodluznikZUlamkowychCzesciNieruchomosci,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Nieruchomosc)]
        TrzeciodluznikZUzytkowaniaWieczystego,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Emerytura)]
        TrzeciodluznikZRentyEmerytury8procent,

        [KtoWplacaKKType(EKtoWplacaType.Dluznik)]
        [SposobEgzekucji(ESposobEgzekucji.Emerytura)]
        TrzeciodluznikZRentyEmerytury15procent,

        #endregion

        #region Wierzyciel 

        /// <summary>
        /// Implicit values 22, 23 and 24, the only members grouped as Wierzyciel.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Wierzyciel)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        WierzycielNaZaliczke,

        [KtoWplacaKKType(EKtoWplacaType.Wierzyciel)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        WierzycielNaOplate,

        [KtoWplacaKKType(EKtoWplacaType.Wierzyciel)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        WierzycielNaKoszty,

        #endregion

        #region Sąd

        /// <summary>
        /// Explicit 25 sits right after the implicit run. One more implicit member above would also
        /// become 25, giving two names the same value.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Sad)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        SadNaZaliczke = 25,

        /// <summary>
        /// Set to 28, skipping 26 and 27, which the two members below take.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Sad)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        SadNaOplate = 28,
        #endregion

        /// <summary>
        /// 26 and 27 are declared after 28, so declaration order here does not follow numeric
        /// order.
        /// </summary>
        [KtoWplacaKKType(EKtoWplacaType.Inne)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        ZwrotPieniedzy = 26,

        [KtoWplacaKKType(EKtoWplacaType.Inne)]
        [SposobEgzekucji(ESposobEgzekucji.NIE_DOTYCZY)]
        Inne = 27,
    }
}
