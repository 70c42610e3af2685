/*
 * Converts annotation item DTOs into two persistence entities, Adnotacja and EsadAdnotacja,
 * through AutoMapper maps registered in the constructor. Enum values on the DTO are translated
 * through static lookup tables into each store's numeric or string codes. Properties not
 * configured explicitly are left to AutoMapper's member matching. An enum value absent from a
 * table gets a fixed default instead of an exception.
 */
using System.Collections.Generic;
using AutoMapper;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.Mapping.AutoMapping.Utilities;

namespace Ixnoria.Overlord.Mapping.AutoMapping.Maps
{
    public class AdnotacjaMap : OverlordMappingProfile
    {

        #region Domena Slowniki

        /// <summary>
        /// Action kind codes for Adnotacja. A kind not listed here maps to 0, the same code as
        /// PodjeciePostepowaniaEgzekucyjnego.
        /// </summary>
        private static readonly Dictionary<ERodzajCzynnosciAdnotacji, short> KK_RODZAJ_CZYNNOSCI_ADNOTACJI_DIC = new Dictionary<ERodzajCzynnosciAdnotacji, short>
        {
            {ERodzajCzynnosciAdnotacji.PodjeciePostepowaniaEgzekucyjnego, 0},
            {ERodzajCzynnosciAdnotacji.KosztyEgzekucyjnePoniesionePrzezWierzyciela, 1},
            {ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCalosci, 2},
            {ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCzesci, 3},
            {ERodzajCzynnosciAdnotacji.UmorzonoWInnySposob, 4},
            {ERodzajCzynnosciAdnotacji.ZwrotWniosku, 5},
            {ERodzajCzynnosciAdnotacji.PrzekazanoSprawe, 6},
        };

        #endregion

        #region ESAD Slowniki

        /// <summary>
        /// Action kind codes for EsadAdnotacja, stored as strings. UmorzonoWInnySposob and
        /// UmorzonoPrzezWyegzekwowanieWCzesci both give "30", so the code alone does not tell those
        /// two kinds apart.
        /// </summary>
        private static readonly Dictionary<ERodzajCzynnosciAdnotacji, string> KSQL_RODZAJ_CZYNNOSCI_ADNOTACJI_DIC = new Dictionary<ERodzajCzynnosciAdnotacji, string>
        {
            {ERodzajCzynnosciAdnotacji.PodjeciePostepowaniaEgzekucyjnego, "27"},
            {ERodzajCzynnosciAdnotacji.UmorzonoWInnySposob, "30"},
            {ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCalosci, "32"},
            {ERodzajCzynnosciAdnotacji.KosztyEgzekucyjnePoniesionePrzezWierzyciela, "35"},
            {ERodzajCzynnosciAdnotacji.PrzekazanoSprawe, "36"},
            {ERodzajCzynnosciAdnotacji.ZwrotWniosku, "39"},
            {ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCzesci, "30"},
        };

        /// <summary>
        /// Status codes for EsadAdnotacja. For example, Niewyslana gives -1 and Blad gives 3.
        /// </summary>
        private static readonly Dictionary<EStatusAdnotacji, int> KSQL_STATUS_ADNOTACJI_DIC = new Dictionary<EStatusAdnotacji, int>
        {
            {EStatusAdnotacji.Niewyslana, -1},
            {EStatusAdnotacji.Wyslana, 0},
            {EStatusAdnotacji.Podpisana, 1},
            {EStatusAdnotacji.Anulowana, 2},
            {EStatusAdnotacji.Blad, 3}
        };
        #endregion
        /// <summary>
        /// Registers both maps when AutoMapper loads the profile. All mappings share the static
        /// read-only tables above.
        /// </summary>
        public AdnotacjaMap()
        {
            #region Adnotacja => Adnotacja

            // Czy_wyslana is true only for Wyslana, so Podpisana, Anulowana and every other status
            // give false.
            CreateMap<IReplaceAdnotacjeItemDto, Adnotacja>()
                .IgnoreUnderscoresInPropertyNames()
                .ForMember(dest => dest.Typ_czynnosci, opt => opt.MapFrom((src, a, b, c) => KK_RODZAJ_CZYNNOSCI_ADNOTACJI_DIC.TryGetValue(src.RodzajCzynnosci, out var rodzaj) ? rodzaj : (short)0))
                .ForMember(dest => dest.Czy_wyslana, opt => opt.MapFrom((src, a, b, c) => src.Status == EStatusAdnotacji.Wyslana));

            #endregion

            #region Adnotacja => EsadAdnotacja
            // Renamed properties are mapped explicitly. When the enum value is missing from its
            // table, adnotacja falls back to "27", the PodjeciePostepowaniaEgzekucyjnego code, and
            // status falls back to 0, the Wyslana code.
            CreateMap<IReplaceAdnotacjeItemDto, EsadAdnotacja>()
                .IgnoreUnderscoresInPropertyNames()
                .ForMember(dest => dest.id_tytulu, opt => opt.MapFrom(src => src.IdPowiazanegoTytulu))
                .ForMember(dest => dest.data_wyslania, opt => opt.MapFrom(src => src.DataOdnotowania))
                .ForMember(dest => dest.id_adnotacji, opt => opt.MapFrom(src => src.IdAdnotacjiInEsad))
                .ForMember(dest => dest.adnotacja, opt => opt.MapFrom((src, a, b, c) => KSQL_RODZAJ_CZYNNOSCI_ADNOTACJI_DIC.TryGetValue(src.RodzajCzynnosci, out var rodzaj) ? rodzaj : KSQL_RODZAJ_CZYNNOSCI_ADNOTACJI_DIC[ERodzajCzynnosciAdnotacji.PodjeciePostepowaniaEgzekucyjnego]))
                .ForMember(dest => dest.status, opt => opt.MapFrom((src, a, b, c) => KSQL_STATUS_ADNOTACJI_DIC.TryGetValue(src.Status, out var status) ? status : KSQL_STATUS_ADNOTACJI_DIC[EStatusAdnotacji.Wyslana]));
            #endregion
        }
    }
}
