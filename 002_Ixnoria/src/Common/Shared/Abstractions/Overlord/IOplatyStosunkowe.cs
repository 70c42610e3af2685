/*
 * Read-only optional fee amounts: two rates, an average wage and bounds derived from it, and the
 * total fees charged. Names mark which act each belongs to; null means not computed.
 */
namespace Ixnoria.Common.Shared.Abstractions.Overlord;

public interface IOplatyStosunkowe
{
    public decimal? Oe_UOKSIE_49_1_8_dluznik_pismo_n { get; }
    public decimal? Oe_UOKSIE_49_1_15_dluznik_pismo_n { get; }

    /// <summary>
    /// Base for the MINI and MAKS bounds below, by fraction or multiple.
    /// </summary>
    public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS { get; }
    public decimal? Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS { get; }
    public decimal? Oe_UOKSIE_49_1_MINI_1of20_Przecietne_Wynagrodzenie_MSC_GUS { get; }
    public decimal? Oe_UOKSIE_49_1_MAKS_10X_Przecietne_Wynagrodzenie_MSC_GUS { get; }
    public decimal? Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS { get; }

    public decimal? Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n { get; }
    public decimal? Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n { get; }

    public decimal? Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n { get; }
    public decimal? Oe_UKK_27_1_10_dluznik_KMP_pismo_n { get; }

    public decimal? Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n { get; }

}
