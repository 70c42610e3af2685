/*
 * Sets a proxy's TypPelnomocnika by scanning its three name fields for advocate or legal-counsel
 * title phrases. Each found phrase is removed from that name, and the cleaned names are written
 * back. An advocate hit in any name outranks a counsel hit in another. Only when no name holds an
 * indicator is the type taken from the numeric code through KKCommonEnumConverters.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKTypPelnomocnikaProcessor : IKKTypPelnomocnikaProcessor
    {
        /// <summary>
        /// Holds one name after stripping, plus the type detected in it. The type is null when no
        /// indicator matched.
        /// </summary>
        private struct NazwaTyp
        {
            public string Nazwa;
            public ETypPelnomocnika? Typ;
        }

        /// <summary>
        /// Each entry is matched through RadcaPattern, so every entry except "RP" is a literal,
        /// case-sensitive substring. Array order decides which entry is found and stripped.
        /// </summary>
        private static readonly string[] RADCA_INDICATORS =
        {
            "rady prawne", "radca", "RP",
            "Adwokat Spółka Jawna", "kancelarii adwokackiej", "Kancelaria Radców Prawnych", "KANCELARI_RADÖW PRAWNYCH", "Kancelaria radcowska",
            "Kancelaria Radców Prawnych", "kancelaria radcow", "Radca_Prawuny", "Radea Prawny", "Radea Prawny"
        };

        /// <summary>
        /// Because the first match wins, "Adwokaci i Partner" is tried before the shorter "Adwokat"
        /// that it contains.
        /// </summary>
        private static readonly string[] ADWOKAT_INDICATORS =
        {
            "Adwokaci i Partner", "Adwokat", "Adw.", "Adwokat",
        };

        /// <summary>
        /// The names are rewritten even when the type ends up coming from the code.
        /// </summary>
        public void ProcessTypPelnomocnika(Pelnomocnik pelnomocnik, int? typPelmonocnikaKKCode)
        {
            var dr1 = DetectProfesjonalnyInNazwa(pelnomocnik.Nazwa1);
            var dr2 = DetectProfesjonalnyInNazwa(pelnomocnik.Nazwa2);
            var dr3 = DetectProfesjonalnyInNazwa(pelnomocnik.Nazwa3);

            pelnomocnik.Nazwa1 = dr1.Nazwa;
            pelnomocnik.Nazwa2 = dr2.Nazwa;
            pelnomocnik.Nazwa3 = dr3.Nazwa;
            var typy = new[] { dr1.Typ, dr2.Typ, dr3.Typ };

            // Example: Nazwa1 holds "Radca" and Nazwa3 holds "Adwokat". The result is Adwokat.
            if (typy.Any(x => x.HasValue && x.Value == ETypPelnomocnika.Adwokat))
            {
                pelnomocnik.TypPelnomocnika = ETypPelnomocnika.Adwokat;
            }
            else if (typy.Any(x => x.HasValue && x.Value == ETypPelnomocnika.RadcaPrawny))
            {
                pelnomocnik.TypPelnomocnika = ETypPelnomocnika.RadcaPrawny;
            }
            else
            {
                pelnomocnik.TypPelnomocnika = KKCommonEnumConverters.GetTypPelnomocnika(typPelmonocnikaKKCode);
            }
        }


        private NazwaTyp DetectProfesjonalnyInNazwa(string nazwa)
        {
            // Null or blank names are returned unchanged, with no type.
            if (string.IsNullOrWhiteSpace(nazwa))
            {
                return new NazwaTyp
                {
                    Nazwa = nazwa,
                    Typ = default,
                };
            }

            // Advocate indicators are tested before counsel ones, so a name holding both counts as
            // an advocate. Matching is case-sensitive substring search (the abbreviation "RP" only
            // as a whole word), and the first matching entry in array order wins.
            var adwIndicator = ADWOKAT_INDICATORS.FirstOrDefault(x => nazwa.Contains(x));
            if (!string.IsNullOrWhiteSpace(adwIndicator))
            {
                // Replace removes every occurrence of that one indicator, then trims. For example,
                // "Adwokat ABC" becomes "ABC". Other indicators left in the name stay there.
                nazwa = nazwa.Replace(adwIndicator, string.Empty).Trim();
                return new NazwaTyp
                {
                    Nazwa = nazwa,
                    Typ = ETypPelnomocnika.Adwokat,
                };
            }

            var radcaIndicator = RADCA_INDICATORS.FirstOrDefault(x => Regex.IsMatch(nazwa, RadcaPattern(x)));
            if (!string.IsNullOrWhiteSpace(radcaIndicator))
            {
                // Only matches of the first found counsel indicator are removed. Other indicators
                // in the same name remain.
                nazwa = Regex.Replace(nazwa, RadcaPattern(radcaIndicator), string.Empty).Trim();
                return new NazwaTyp
                {
                    Nazwa = nazwa,
                    Typ = ETypPelnomocnika.RadcaPrawny,
                };
            }

            return new NazwaTyp
            {
                Nazwa = nazwa,
                Typ = default,
            };
        }

        private static string RadcaPattern(string indicator)
        {
            // "RP" counts only with no letter, digit or underscore on either side. So "RPX" is not
            // matched, while "ABC RP" becomes "ABC" after the trim. The other entries are escaped,
            // so characters such as "." match literally.
            return indicator == "RP" ? @"(?<!\w)RP(?!\w)" : Regex.Escape(indicator);
        }

    }
}
