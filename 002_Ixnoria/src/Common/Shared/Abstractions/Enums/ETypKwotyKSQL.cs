/*
 * Lists amount kinds with explicit values 1 to 36 and tags most of them with a
 * KSQLTypNaleznosciAttribute that names an ETypNaleznosciKSQL category. ETypNaleznosciKSQL is
 * nested in that attribute class, and the using static line brings it into scope so the attribute
 * arguments can name it without qualification. No member is 0, so an unset field matches none, and
 * values 14, 16 and 17 are unused.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using System.Diagnostics.CodeAnalysis;
using static Ixnoria.Common.Shared.Abstractions.Attributes.KSQLTypNaleznosciAttribute;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Typ kwoty w KS-QL
    /// </summary>
    public enum ETypKwotyKSQL
    {
        /// <summary>
        /// Every member from 1 to 21, plus 30 and 33, carries the Podstawowy category; each other
        /// category appears on a single member only.
        /// </summary>
        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //101
        Grzywna = 1,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //102
        KaraPieniezna = 2,

        /// <summary>
        /// The identifier contains ę, which C# allows, so references must spell it the same way.
        /// </summary>
        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //103
        OplatyIKosztyPostępowania = 3,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //104
        KosztyPoprzedniejEgzekucji = 4,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //121
        NaleznoscGlowna = 5,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //122
        NaleznoscSplacona = 6,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //123
        OdsetkiZalegle = 7,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //125
        KosztProcesu = 8,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //126
        KosztKlauzuli = 9,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //127
        KosztyZastepstwaWProcesie = 10,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //127
        KosztyZastepstwaWEgzekucji = 11,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //128
        KosztyInne = 12,

        //zaległe alimenty

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //122
        AlimentyZalegle = 13,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //122
        ZaleglyZUS = 15,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        Regres = 18,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        Wyprawka = 19,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //199
        Inne = 20,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //299 kwota zabezpieczenia
        KwotaZabezpieczenia = 21,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.SplataZaliczkiNaOplateStosunkowa)]
        SplataZaliczkiNaOplateStosunkowa = 22,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.SplataZaliczkiNaOplatyStale)]
        SplataZaliczkiNaOplatyStale = 23,

        /// <summary>
        /// RataZUS has no KSQLTypNaleznosciAttribute. Neither do StanRatyBiezacej, StanRatyZUS,
        /// SplataZaliczki, RataUM, StanRatyUM and StanRatyFAL, so code reading the category finds
        /// no attribute for the values 24, 27, 28, 29, 31, 32 and 35.
        /// </summary>
        RataZUS = 24,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.SplataZaliczkiNaWydatki)]
        SplataZaliczkiNaWydatki = 25,

        /// <summary>
        /// RataBiezaca, at 26, is the only member in the Rata category; RataZUS and RataUM carry no
        /// category at all.
        /// </summary>
        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Rata)]
        RataBiezaca = 26,

        StanRatyBiezacej = 27,
        StanRatyZUS = 28,

        SplataZaliczki = 29,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //122
        ZaleglyUM = 30,

        RataUM = 31,
        StanRatyUM = 32,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.Podstawowy)]
        //122
        ZaleglyFAL = 33,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.RataFAL)]
        RataFAL = 34,

        StanRatyFAL = 35,

        [KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL.SplataPodatkuVat)]
        SplataPodatkuVAT = 36
    }
}
