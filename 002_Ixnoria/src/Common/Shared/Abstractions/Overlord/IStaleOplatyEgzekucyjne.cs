/*
 * Fixed fee amounts, all optional decimals. Only the average wage is settable; the other four are
 * read-only, and two of them are named as percentages of that wage.
 */
namespace Ixnoria.Common.Shared.Abstractions.Overlord;

public interface IStaleOplatyEgzekucyjne
{
    public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }

    public decimal? Oe_UKK_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n { get; }
    public decimal? Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n { get; }
    public decimal? Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KMS_i_KMP_pismo_n { get; }
    public decimal? Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS { get; }
    public decimal? Oe_UOKSIE_58_25_Procent_Przecietne_Wynagrodzenie_MSC_GUS { get; }
}
