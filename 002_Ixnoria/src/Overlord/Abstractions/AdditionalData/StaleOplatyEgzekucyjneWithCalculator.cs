/*
 * Computes fixed cost amounts charged to the debtor for a case, from the case's cost entries and
 * its repaid advance, and stores them in nullable properties. The caller sets the two wage inputs
 * first, the general wage and the separate 53a_1 wage, because both calculations read them. The
 * two derived properties turn those wages into the 2 percent and 25 percent limits each time they
 * are read. CalculateUkk and CalculateUoksie each write their results back into the settable
 * properties, and they leave them untouched when they return early. Intermediate values are logged
 * through Log.
 */
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Overlord.Abstractions.AdditionalData;

public class StaleOplatyEgzekucyjneWithCalculator : IStaleOplatyEgzekucyjne, ILoggable
{
    /// <summary>
    /// 25 percent as a multiplier, 0.25. The 2 percent multiplier below is 0.02.
    /// </summary>
    private static readonly decimal MULTIPLIER_25_Percent = 0.25m;
    private static readonly decimal MULTIPLIER_2_Percent = 0.02m;

    private decimal? przecietneWynagrodzenie;
    public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS
    {
        get
        {
            return przecietneWynagrodzenie;
        }
        set
        {
            przecietneWynagrodzenie = value;
        }
    }
    private decimal? przecietneWynagrodzenieFor53a1;
    /// <summary>
    /// Zwykle są te same wartości ale dla 53a1 e-kw zmieniają na kompletnie inną kwotę. Dlatego jest ta gangrena z osobną kwotą
    /// </summary>
    public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS_FOR_53a_1
    {
        get
        {
            return przecietneWynagrodzenieFor53a1;
        }
        set
        {
            przecietneWynagrodzenieFor53a1 = value;
        }
    }
    /// <summary>
    /// Written by CalculateUkk only for Km and GKm cases; for any other case type it keeps whatever
    /// value it held before.
    /// </summary>
    private decimal? ukkStalaKmGkm;
    public decimal? Oe_UKK_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n
    {
        get
        {
            return ukkStalaKmGkm;
        }
        set
        {
            ukkStalaKmGkm = value;
        }
    }
    /// <summary>
    /// Written by CalculateUoksie for Km and GKm cases, rounded to 2 places; the KMS/KMP property
    /// below is written for Kms and Kmp cases.
    /// </summary>
    private decimal? uoksieStalaKmGkm;
    public decimal? Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n
    {
        get
        {
            return uoksieStalaKmGkm;
        }
        set
        {
            uoksieStalaKmGkm = value;
        }
    }
    private decimal? uoksieStalaKmsKmp;
    public decimal? Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KMS_i_KMP_pismo_n
    {
        get
        {
            return uoksieStalaKmsKmp;
        }
        set
        {
            uoksieStalaKmsKmp = value;
        }
    }
    /// <summary>
    /// Null while the 53a_1 wage is unset, otherwise 2 percent of it: a 53a_1 wage of 7000 gives
    /// 140.
    /// </summary>
    public decimal? Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS
    {
        get
        {
            bool hasWynagrodzenie = Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS_FOR_53a_1.HasValue;
            object result;
            if (!hasWynagrodzenie)
            {
                result = null;
            }
            else
            {
                decimal value = Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS_FOR_53a_1.GetValueOrDefault();
                result = value * MULTIPLIER_2_Percent;
            }
            // Unboxing a null object gives a null decimal?, and a boxed decimal unboxes straight
            // into decimal?, so the object local works for both branches.
            return (decimal?)result;
        }
    }
    /// <summary>
    /// Uses the general wage, not the 53a_1 one: a wage of 7000 gives a limit of 1750, which
    /// CalculateUoksie applies to the 58 entry.
    /// </summary>
    public decimal? Oe_UOKSIE_58_25_Procent_Przecietne_Wynagrodzenie_MSC_GUS
    {
        get
        {
            bool hasWynagrodzenie = Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS.HasValue;
            object result;
            if (!hasWynagrodzenie)
            {
                result = null;
            }
            else
            {
                decimal value = Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS.GetValueOrDefault();
                result = value * MULTIPLIER_25_Percent;
            }
            return (decimal?)result;
        }
    }

    public void CalculateUkk(IOverlordSprawa sprawa)
    {
        // For any other case type the method returns before logging or reading the case data.
        if (sprawa.Typ != ETypSprawy.Km && sprawa.Typ != ETypSprawy.GKm)
        {
            return;
        }

        decimal splataZaliczki = sprawa.MoneyFlowData.Splata_Zaliczki_Na_Oplaty_Stale;
        this.Log("Koszty stałe:" + splataZaliczki);
        System.Collections.Generic.IReadOnlyList<Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny> koszty = sprawa.KosztyEgzekucyjne.OeData.Koszty;
        this.Log("Wyciągnięte elem:" + koszty.Count);
        // Takes only the first entry of the UKK 44 type and falls back to 0 when there is none;
        // the next lookup scans the list again for the same entry.
        decimal kwotaNNoVat = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UKK_44_wierzyciel)?.KwotaN_NoVat ?? decimal.Zero;
        this.Log("KwotaN_NoVat:" + kwotaNNoVat);
        decimal kwotaSWierzycielNoVat = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UKK_44_wierzyciel)?.KwotaS_Wierzyciel_NoVat ?? decimal.Zero;
        this.Log("KwotaS_Wierzyciel_NoVat:" + kwotaSWierzycielNoVat);
        // A charge is computed only when both amounts are exactly 100. The advance is then
        // subtracted with a floor of 0, so an advance of 30 gives 70, and an advance of 100 or
        // more gives 0. Any other pair gives 0.
        if (kwotaNNoVat == 100m && kwotaSWierzycielNoVat == 100m)
        {
            Oe_UKK_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n = ((!(kwotaSWierzycielNoVat < splataZaliczki)) ? new decimal?(kwotaSWierzycielNoVat - splataZaliczki) : new decimal?(decimal.Zero));
        }
        else
        {
            Oe_UKK_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n = decimal.Zero;
        }
        this.Log("Efekt: " + Oe_UKK_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n);
    }

    public void CalculateUoksie(IOverlordSprawa sprawa)
    {
        // Without the general wage the method returns at once, so both UOKSIE result properties
        // keep their earlier values.
        decimal? wynagrodzenie = Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS;
        if (!wynagrodzenie.HasValue)
        {
            return;
        }

        this.Log("Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS " + Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS);
        System.Collections.Generic.IReadOnlyList<Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny> koszty = sprawa.KosztyEgzekucyjne.OeData.Koszty;
        // All four parts start at 0, and any part no branch below sets adds nothing to the sums at
        // the end.
        decimal? stala53a1 = decimal.Zero;
        decimal? stala53a2 = decimal.Zero;
        decimal? stala57 = decimal.Zero;
        decimal? stala58 = decimal.Zero;
        // Each lookup uses the first entry of the given type and takes 0 when the entry or the
        // amount is missing.
        decimal kwotaSSuma53a1 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_53a_1_wierzyciel)?.KwotaS_Suma_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_53a_1_wierzyciel:" + kwotaSSuma53a1);
        decimal kwotaN53a2 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_53a_2_dluznik)?.KwotaN_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_53a_2_dluznik wyl:" + kwotaN53a2);
        decimal kwotaPZ53a2 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_53a_2_dluznik)?.KwotaPZ_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_53a_2_dluznik pot:" + kwotaPZ53a2);
        decimal kwotaSDluznik53a2 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_53a_2_dluznik)?.KwotaS_Dluznik_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_53a_2_dluznik sum:" + kwotaSDluznik53a2);
        decimal kwotaSWierzyciel53a2 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_53a_2_dluznik)?.KwotaS_Wierzyciel_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_53a_2_dluznik wierzyciel:" + kwotaSWierzyciel53a2);
        decimal kwotaPZ57 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_57_dluznik)?.KwotaPZ_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_57_dluznik:" + kwotaPZ57);
        decimal kwotaN58 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_58_dluznik)?.KwotaN_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_58_dluznik" + kwotaN58);
        decimal kwotaPZ58 = koszty.FirstOrDefault((Ixnoria.Common.Shared.Abstractions.TheOverlord.IKosztEgzekucyjny x) => x.DBValueType == EDBValue.Oe_UOKSIE_58_dluznik)?.KwotaPZ_WithVat ?? decimal.Zero;
        this.Log("wyeksportowana Oe_UOKSIE_58_dluznik pot:" + kwotaPZ58);
        this.Log("Wyliczona zmienna: Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS = " + Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS);
        // Zero or negative creditor amounts are skipped, so stala53a1 stays 0. Example with a
        // 53a_1 wage of 7000 and a limit of 140: an amount of 100 is kept, and 200 is reduced to
        // 140.
        if (kwotaSSuma53a1 > decimal.Zero)
        {
            // Caps the creditor's 53a_1 amount at 2 percent of the 53a_1 wage. If that wage is
            // unset, both comparisons with null are false, so stala53a1 stays 0.
            if (kwotaSSuma53a1 <= Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS)
            {
                stala53a1 = kwotaSSuma53a1;
            }
            else if (kwotaSSuma53a1 > Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS)
            {
                stala53a1 = Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS;
            }
            this.Log("efekt UOKSIE_stala_Oe_obciazajaca_wierzyciel_pismo_n = " + stala53a1);
        }

        // stala53a2 is computed only when stala53a1 is positive. The remainder uses the general
        // wage, so a wage of 7000 minus 140 leaves 6860.
        if (stala53a1 > decimal.Zero)
        {
            decimal? pozostalosc = Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS - stala53a1;
            this.Log("pozostałosci = " + pozostalosc);
            // An N amount above the remainder is capped at it, and a smaller positive one is used
            // as is. In both cases the debtor's S amount is subtracted when positive, so the
            // result can drop below 0. Example: a remainder of 6860, N of 500 and S of 100 give
            // 400.
            if (kwotaN53a2 > pozostalosc)
            {
                this.Log("pozostałosci 2 = ");
                stala53a2 = (kwotaSDluznik53a2 > decimal.Zero) ? (pozostalosc - kwotaSDluznik53a2) : pozostalosc;
            }
            else if (kwotaN53a2 > decimal.Zero)
            {
                this.Log("pozostałosci 1 = ");
                stala53a2 = (kwotaSDluznik53a2 > decimal.Zero) ? (kwotaN53a2 - kwotaSDluznik53a2) : kwotaN53a2;
            }
        }

        // The 57 amount is taken as it stands, with no limit applied.
        stala57 = kwotaPZ57;
        this.Log("zwykły 53a2 = " + stala57);
        this.Log("58_25 = " + Oe_UOKSIE_58_25_Procent_Przecietne_Wynagrodzenie_MSC_GUS);
        // The general wage is known to be set here, so one branch always runs. With a limit of
        // 1750, an N of 1000 keeps the PZ amount and an N of 2000 sets the part to 0.
        if (kwotaN58 <= Oe_UOKSIE_58_25_Procent_Przecietne_Wynagrodzenie_MSC_GUS)
        {
            stala58 = kwotaPZ58;
        }
        else if (kwotaN58 > Oe_UOKSIE_58_25_Procent_Przecietne_Wynagrodzenie_MSC_GUS)
        {
            stala58 = decimal.Zero;
        }

        this.Log("58_25 ok = " + stala58);
        decimal splataZaliczki = sprawa.MoneyFlowData.Splata_Zaliczki_Na_Oplaty_Stale;
        this.Log("Splata_Zaliczki_Na_Oplaty_Stale = " + splataZaliczki);
        // The advance offset is the smaller of stala53a1 and the advance paid. Example: stala53a1
        // of 140 with an advance of 200 gives an offset of 140.
        decimal? odliczenieZaliczki = (stala53a1 < splataZaliczki) ? stala53a1 : new decimal?(splataZaliczki);
        this.Log("a = " + odliczenieZaliczki);
        // Case types other than Km, GKm, Kms and Kmp compute the parts but store nothing.
        if (sprawa.Typ == ETypSprawy.Km || sprawa.Typ == ETypSprawy.GKm)
        {
            // The Km/GKm result includes the 53a amounts and is rounded to 2 places. The KMS/KMP
            // result below leaves out stala53a1 and stala53a2, is not rounded, and can be negative.
            decimal? stalaKmGkm = stala53a1 + stala53a2 + stala57 + stala58 - odliczenieZaliczki;
            // Example: 140 + 400 + 60 + 40 minus an offset of 140 gives 500.00. System.Math.Round
            // with no mode rounds a midpoint to the even digit.
            Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n = System.Math.Round(stalaKmGkm.Value, 2);
            this.Log("efekt Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n = " + Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n);
        }
        else if (sprawa.Typ == ETypSprawy.Kms || sprawa.Typ == ETypSprawy.Kmp)
        {
            // The offset still depends on stala53a1 even though stala53a1 is left out of this sum:
            // stala57 60, stala58 0 and stala53a1 140 with an advance of 200 give 60 - 140 = -80.
            Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KMS_i_KMP_pismo_n = stala57 + stala58 - odliczenieZaliczki;
            this.Log("Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KMS_i_KMP_pismo_n = " + Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KMS_i_KMP_pismo_n);
        }
    }
}
