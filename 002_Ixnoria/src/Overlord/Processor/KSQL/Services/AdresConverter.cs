/*
 * Maps a Uczestnik or a Kancelaria record onto the Adres model, and a Uczestnik onto the lighter
 * AdresInfo. Both Adres overloads first copy their source fields into the private KSQLAdres
 * carrier. They then hand it to one shared private ConvertAdres, so street parsing, postal-code
 * validation and blank-to-null handling live in one place. That path uses AnalyzeUlica to split
 * the street text into a location type and a bare name, and takes the postal code and its validity
 * from the injected validator. ConvertAdresInfo skips that path and copies its fields as given.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.Common.Converters;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;

namespace Ixnoria.Overlord.Processor.KSQL.Services;

internal class AdresConverter : IAdresConverter
{
    /// <summary>
    /// Called once per Adres conversion; its result supplies both the stored postal code and the
    /// IsKodPocztowyValid flag.
    /// </summary>
    private readonly IKodPocztowyValidator _kodPocztowyValidator;

    public AdresConverter(IKodPocztowyValidator kodPocztowyValidator) =>
        _kodPocztowyValidator = kodPocztowyValidator;

    /// <summary>
    /// A Uczestnik carries no alternative names, so all three go in as null and come out null from
    /// NullIfEmpty.
    /// </summary>
    public Adres ConvertAdres(Uczestnik uczestnik, bool isAdresKorespondencji)
    {
        var ksqlAdres = new KSQLAdres()
        {
            AlternatywnaNazwa1 = null,
            AlternatywnaNazwa2 = null,
            AlternatywnaNazwa3 = null,
            Kod_pocztowy = uczestnik.KodPocztowy,
            Miejscowosc = uczestnik.Miejscowosc,
            NrMieszkania = uczestnik.NrMieszkania,
            NrDomu = uczestnik.NrDomu,
            Poczta = uczestnik.Poczta,
            Ulica = uczestnik.Ulica,
            Stan = 1,
            IsExtractedDirectlyFromUczestnik = true
        };

        return ConvertAdres(ksqlAdres, isAdresKorespondencji);
    }

    /// <summary>
    /// Unlike the Adres overloads, this does no street parsing and no postal-code validation, so
    /// KodPocztowy and Ulica are copied raw. House and flat numbers are merged into one value by
    /// NrDomuLokaluConverter.
    /// </summary>
    public AdresInfo ConvertAdresInfo(Uczestnik uczestnik)
    {
        var info = new AdresInfo()
        {
            KodPocztowy = uczestnik.KodPocztowy,
            Miejscowosc = uczestnik.Miejscowosc,
            NumerBudynkuLokalu = NrDomuLokaluConverter.ConvertIntoMergedValue(uczestnik.NrDomu, uczestnik.NrMieszkania),
            Ulica = uczestnik.Ulica,
        };

        return info;
    }

    public Adres ConvertAdres(Kancelaria kancelaria, bool isAdresKorespondencji)
    {
        var ksqlAdres = new KSQLAdres()
        {
            Ulica = kancelaria.Ulica,
            Kod_pocztowy = kancelaria.KodPocztowy,
            Miejscowosc = (!string.IsNullOrWhiteSpace(kancelaria.Poczta) ? kancelaria.Poczta : kancelaria.Gmina) ?? string.Empty,
            NrDomu = kancelaria.NrDomu,
            NrMieszkania = kancelaria.NrPokoju,
            Poczta = kancelaria.Poczta,
            Stan = 1,
            IsExtractedDirectlyFromUczestnik = false
        };

        return ConvertAdres(ksqlAdres, isAdresKorespondencji);
    }

    /// <summary>
    /// Shared tail of both public overloads. RodzajAdresu is always AdresStaly, whatever
    /// isAdresKorespondencji says; the flag is only copied through. Kod_pocztowy is taken from the
    /// validator result rather than from the input field.
    /// </summary>
    private Adres ConvertAdres(KSQLAdres ksqlAdres, bool isAdresKorespondencji)
    {
        var ulicaSkrot = AnalyzeUlica(ksqlAdres.Ulica);
        var kodPocztowyValidationResult = _kodPocztowyValidator.ValidateKodPocztowy(ksqlAdres.Kod_pocztowy);

        var adres = new Adres
        {
            AlternatywnaNazwa1 = NullIfEmpty(ksqlAdres.AlternatywnaNazwa1),
            AlternatywnaNazwa2 = NullIfEmpty(ksqlAdres.AlternatywnaNazwa2),
            AlternatywnaNazwa3 = NullIfEmpty(ksqlAdres.AlternatywnaNazwa3),
            SkrotLokacji = ulicaSkrot.SkrotLokacji,
            Ulica = ulicaSkrot.Ulica,
            UlicaWithSkrot = ulicaSkrot.GetFullUlica(),
            NumerBudynku = ksqlAdres.NrDomu,
            NumerLokalu = ksqlAdres.NrMieszkania,
            Miejscowosc = ksqlAdres.Miejscowosc,
            Kod_pocztowy = kodPocztowyValidationResult.KodPocztowy,
            IsKodPocztowyValid = kodPocztowyValidationResult.IsValid,
            Poczta = ksqlAdres.Poczta,
            IsAdresKorespondencji = isAdresKorespondencji,
            RodzajAdresu = ERodzajAdresu.AdresStaly,
        };

        return adres;
    }

    /// <summary>
    /// Returns the location type and the street name. Null, empty or whitespace input yields Brak
    /// with an empty name. Prefix checks are case-sensitive, so "ul." and "UL." take different
    /// branches.
    /// </summary>
    private UlicaSkrot AnalyzeUlica(string ulica)
    {
        if (string.IsNullOrWhiteSpace(ulica))
        {
            return new UlicaSkrot(ESkrotLokacji.Brak, string.Empty);
        }

        ulica = ulica.Trim();

        ESkrotLokacji skrotLokacji;

        // The checks run top to bottom and the first matching prefix wins. A value starting with
        // "UL." and no square, avenue or estate marker after it gets Brak and keeps its text
        // unchanged, prefix included. Reordering these branches changes which type and text an
        // input gets.
        if (ulica.StartsWith("Ul."))
        {
            skrotLokacji = ESkrotLokacji.Brak;
        }
        else if (ulica.StartsWith("ULICA"))
        {
            skrotLokacji = ESkrotLokacji.Brak;
        }
        else if (ulica.StartsWith("UL "))
        {
            skrotLokacji = ESkrotLokacji.Brak;
        }
        else if (ulica.StartsWith("UL.RYNEK"))
        {
            skrotLokacji = ESkrotLokacji.Brak;
        }
        else if (ulica.StartsWith("RYNEK"))
        {
            // The text is kept as is, so "RYNEK 5" stays "RYNEK 5" with type Ulica.
            skrotLokacji = ESkrotLokacji.Ulica;
        }
        else if (ulica.StartsWith("UL.PLAC"))
        {
            // Replace removes every occurrence of the marker, not only the leading one, and the
            // same holds for the Replace calls below.
            ulica = ulica.Replace("UL.PLAC", string.Empty);
            skrotLokacji = ESkrotLokacji.Plac;
        }
        else if (ulica.StartsWith("UL. PLAC"))
        {
            ulica = ulica.Replace("UL. PLAC", string.Empty);
            skrotLokacji = ESkrotLokacji.Plac;
        }
        else if (ulica.StartsWith("UL.PL."))
        {
            ulica = ulica.Replace("UL.PL.", string.Empty);
            skrotLokacji = ESkrotLokacji.Plac;
        }
        else if (ulica.StartsWith("UL. AL."))
        {
            // "UL. AL." is tested before "UL. AL", and "UL.AL." before "UL.AL", so a trailing dot
            // is consumed with the marker instead of staying in the name.
            ulica = ulica.Replace("UL. AL.", string.Empty);
            skrotLokacji = ESkrotLokacji.Aleja;
        }
        else if (ulica.StartsWith("UL.AL."))
        {
            ulica = ulica.Replace("UL.AL.", string.Empty);
            skrotLokacji = ESkrotLokacji.Aleja;
        }
        else if (ulica.StartsWith("UL.AL"))
        {
            ulica = ulica.Replace("UL.AL", string.Empty);
            skrotLokacji = ESkrotLokacji.Aleja;
        }
        else if (ulica.StartsWith("UL. AL"))
        {
            ulica = ulica.Replace("UL. AL", string.Empty);
            skrotLokacji = ESkrotLokacji.Aleja;
        }
        else if (ulica.StartsWith("UL. OS."))
        {
            ulica = ulica.Replace("UL. OS.", string.Empty);
            skrotLokacji = ESkrotLokacji.Osiedle;
        }
        else if (ulica.StartsWith("UL.OS."))
        {
            ulica = ulica.Replace("UL.OS.", string.Empty);
            skrotLokacji = ESkrotLokacji.Osiedle;
        }
        else if (ulica.StartsWith("UL.os."))
        {
            ulica = ulica.Replace("UL.os.", string.Empty);
            skrotLokacji = ESkrotLokacji.Osiedle;
        }
        else if (ulica.StartsWith("UL."))
        {
            skrotLokacji = ESkrotLokacji.Brak;
        }
        else
        {
            // Reached only by text with none of the prefixes above; every such value gets type
            // Ulica.
            skrotLokacji = ESkrotLokacji.Ulica;

            if (ulica.StartsWith("UL"))
            {
                // Drops the first two characters, whatever follows them.
                ulica = ulica.Substring(2);
            }
            else if (ulica.StartsWith("ul. "))
            {
                ulica = ulica.Replace("ul. ", string.Empty);
            }
            else if (ulica.StartsWith("ul "))
            {
                ulica = ulica.Replace("ul ", string.Empty);
            }
        }

        // Clears the space a removed marker leaves behind. For example, "UL.PL. WOLNOSCI 3"
        // becomes " WOLNOSCI 3" after Replace and "WOLNOSCI 3" here, with type Plac.
        ulica = ulica.Trim();

        var ulicaSkrot = new UlicaSkrot(skrotLokacji, ulica);

        return ulicaSkrot;
    }

    /// <summary>
    /// Whitespace-only text becomes null. Any other value is returned untouched, without trimming.
    /// </summary>
    private string NullIfEmpty(string value)
    {
        if (!string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        return null;
    }

    /// <summary>
    /// Internal carrier that lets both source types share one conversion path. Only some of its
    /// fields are read by the private ConvertAdres.
    /// </summary>
    private class KSQLAdres
    {
        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrMieszkania { get; set; }

        public string Miejscowosc { get; set; }

        public string Kod_pocztowy { get; set; }

        public string Poczta { get; set; }

        public int Stan { get; set; }

        public string AlternatywnaNazwa1 { get; set; }

        public string AlternatywnaNazwa2 { get; set; }

        public string AlternatywnaNazwa3 { get; set; }

        internal bool IsExtractedDirectlyFromUczestnik { get; set; }
    }
}
