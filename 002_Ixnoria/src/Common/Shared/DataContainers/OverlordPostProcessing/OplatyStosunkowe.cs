/*
 * Holds twelve optional decimal amounts exposed through IOplatyStosunkowe and has no logic of its
 * own. Each property is set independently and stays null until assigned, so consumers must treat
 * null as not provided rather than as zero.
 */
namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing
{
    public class OplatyStosunkowe : Abstractions.Overlord.IOplatyStosunkowe
    {
        public decimal? Oe_UOKSIE_49_1_8_dluznik_pismo_n { get; set; }
        
        public decimal? Oe_UOKSIE_49_1_15_dluznik_pismo_n { get; set; }
        
        public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
        
        /// <summary>
        /// The MINI and MAKS values are separate properties beside the base
        /// Przecietne_Wynagrodzenie amount, and nothing here derives them from it or checks them
        /// against each other, so whoever fills the object must keep them consistent.
        /// </summary>
        public decimal? Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
        
        public decimal? Oe_UOKSIE_49_1_MINI_1of20_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
        
        public decimal? Oe_UOKSIE_49_1_MAKS_10X_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
        
        public decimal? Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS { get; set; }
        
        public decimal? Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n { get; set; }
        
        public decimal? Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n { get; set; }
        
        public decimal? Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n { get; set; }
        
        public decimal? Oe_UKK_27_1_10_dluznik_KMP_pismo_n { get; set; }
        
        public decimal? Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n { get; set; }
    }
}
