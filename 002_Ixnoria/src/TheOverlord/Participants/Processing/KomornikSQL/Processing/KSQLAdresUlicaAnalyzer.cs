/*
 * Splits a raw street string into a location type (Ulica, Plac, Aleja, Osiedle or Brak) and the
 * remaining name. Prefixes are tested in a fixed order with case-sensitive StartsWith, most
 * matches have their prefix text removed, and the leftover is trimmed. Example: "  UL. LIPOWA "
 * trims to "UL. LIPOWA", matches "UL.", becomes " LIPOWA" and ends as Ulica with "LIPOWA".
 */
namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Processing
{
    using Ixnoria.Common.Shared.Abstractions.Enums;
    using Ixnoria.TheOverlord.Participants.InternalDataContainers;
    using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;

    internal class KSQLAdresUlicaAnalyzer : IKSQLAdresUlicaAnalyzer
    {
        public UlicaSkrot Analyze(string ulica)
        {
            ESkrotLokacji skrot;
            UlicaSkrot result;
            // Null, empty or whitespace input gives Brak with an empty name.
            if (string.IsNullOrWhiteSpace(ulica))
            {
                result = new UlicaSkrot(ESkrotLokacji.Brak, string.Empty);
            }
            else
            {
                ulica = ulica.Trim();
                // Prefixes beginning with NI give Brak and, unlike the others, leave the text as
                // it is apart from trimming.
                if (ulica.StartsWith("NIN"))
                {
                    skrot = ESkrotLokacji.Brak;
                }
                else if (ulica.StartsWith("NI."))
                {
                    skrot = ESkrotLokacji.Brak;
                }
                else if (ulica.StartsWith("NI "))
                {
                    skrot = ESkrotLokacji.Brak;
                }
                else if (ulica.StartsWith("NIP.IEZN."))
                {
                    skrot = ESkrotLokacji.Brak;
                }
                else if (ulica.StartsWith("NIP. IEZN. "))
                {
                    skrot = ESkrotLokacji.Brak;
                }
                else if (ulica.StartsWith("UL."))
                {
                    ulica = ulica.Replace("UL.", string.Empty);
                    skrot = ESkrotLokacji.Ulica;
                }
                else if (ulica.StartsWith("UL "))
                {
                    ulica = ulica.Replace("UL ", string.Empty);
                    skrot = ESkrotLokacji.Ulica;
                }
                else if (ulica.StartsWith("PL "))
                {
                    ulica = ulica.Replace("PL ", string.Empty);
                    skrot = ESkrotLokacji.Plac;
                }
                else if (ulica.StartsWith("PL."))
                {
                    ulica = ulica.Replace("PL.", string.Empty);
                    skrot = ESkrotLokacji.Plac;
                }
                else if (ulica.StartsWith("PLAC"))
                {
                    ulica = ulica.Replace("PLAC", string.Empty);
                    skrot = ESkrotLokacji.Plac;
                }
                else if (ulica.StartsWith("AL."))
                {
                    ulica = ulica.Replace("AL.", string.Empty);
                    skrot = ESkrotLokacji.Aleja;
                }
                else if (ulica.StartsWith("AL "))
                {
                    ulica = ulica.Replace("AL ", string.Empty);
                    skrot = ESkrotLokacji.Aleja;
                }
                else if (ulica.StartsWith("ALEJA"))
                {
                    ulica = ulica.Replace("ALEJA", string.Empty);
                    skrot = ESkrotLokacji.Aleja;
                }
                else if (ulica.StartsWith("OS."))
                {
                    ulica = ulica.Replace("OS.", string.Empty);
                    skrot = ESkrotLokacji.Osiedle;
                }
                else if (ulica.StartsWith("OS "))
                {
                    ulica = ulica.Replace("OS ", string.Empty);
                    skrot = ESkrotLokacji.Osiedle;
                }
                else
                {
                    // Anything without a recognised prefix is treated as Ulica, and a bare leading
                    // UL or NI is removed. Lowercase input such as "ul. lipowa" also lands here
                    // and is kept as written.
                    skrot = ESkrotLokacji.Ulica;

                    if (ulica.StartsWith("UL"))
                    {
                        ulica = ulica.Replace("UL", string.Empty);
                    }
                    else if (ulica.StartsWith("UL."))
                    {
                        ulica = ulica.Replace("UL.", string.Empty);
                    }
                    else if (ulica.StartsWith("NI"))
                    {
                        ulica = ulica.Replace("NI", string.Empty);
                    }
                }

                // The final trim removes spaces left where a prefix was cut, such as the one after
                // "UL.".
                ulica = ulica.Trim();

                result = new UlicaSkrot(skrot, ulica);
            }

            return result;
        }
    }
}
