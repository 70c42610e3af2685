/*
 * Carries six settable nullable decimal amounts behind IStaleOplatyEgzekucyjne with no logic or
 * defaults of its own, so each stays null until assigned and consumers must handle a missing
 * value.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

public class StaleOplatyEgzekucyjne : IStaleOplatyEgzekucyjne {
    public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
    public decimal? Oe_UKK_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n { get; set; }
    public decimal? Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KM_i_GKM_pismo_n { get; set; }
    public decimal? Oe_UOKSIE_stala_Oe_obciazajaca_dluznik_KMS_i_KMP_pismo_n { get; set; }
    public decimal? Oe_UOKSIE_53a_1_2_Procent_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
    public decimal? Oe_UOKSIE_58_25_Procent_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
}
