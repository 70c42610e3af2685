/*
 * Maps the integer codes 1 to 16 to ETypTytuluWykonawczego and back. The forward table is the
 * single source, and the static constructor fills the reverse table from it once, so the two
 * directions stay in step. Inne, code 3, is the fallback in both directions for null or unmapped
 * input, which keeps a round trip stable.
 */
using System;
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions.Enums;

using JetBrains.Annotations;

namespace Ixnoria.Overlord.Processor.KSQL.Converters
{
    internal static class TypTytuluWykonawczegoConverter
    {
        /// <summary>
        /// The codes run without gaps from 1 to 16. To add a type, add one pair here and the
        /// reverse lookup picks it up.
        /// </summary>
        private static readonly Dictionary<Int32, ETypTytuluWykonawczego> TYPY_TYTULOW_WYKONAWCZYCH_DIC =
            new Dictionary<Int32, ETypTytuluWykonawczego>
            {
                { 1, ETypTytuluWykonawczego.AktNotarialny },
                { 2, ETypTytuluWykonawczego.BankowyTytulEgzekucyjny },
                { 3, ETypTytuluWykonawczego.Inne },
                { 4, ETypTytuluWykonawczego.NakazKarny },
                { 5, ETypTytuluWykonawczego.NakazZaplatyWElektronicznymPostepowaniuUpominawczym },
                { 6, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuNakazowym },
                { 7, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuUpominawczym },
                { 8, ETypTytuluWykonawczego.OrzeczenieSadu },
                { 9, ETypTytuluWykonawczego.Postanowienie },
                { 10, ETypTytuluWykonawczego.Protokol },
                { 11, ETypTytuluWykonawczego.Ugoda },
                { 12, ETypTytuluWykonawczego.WyciagZWyroku },
                { 13, ETypTytuluWykonawczego.Wyrok },
                { 14, ETypTytuluWykonawczego.WyrokNakazowy },
                { 15, ETypTytuluWykonawczego.WyrokZaoczny },
                { 16, ETypTytuluWykonawczego.PostanowienieONadaniuKlauzuliWykonalnosci },
            };

        private static readonly Dictionary<ETypTytuluWykonawczego, Int32> REVERSED_TYPY_TYTULOW_WYKONAWCZYCH_DIC = new Dictionary<ETypTytuluWykonawczego, Int32>();

        /// <summary>
        /// This runs once, before first use. A repeated enum value in the forward table would make
        /// Add throw, and the whole converter type would then fail to initialize.
        /// </summary>
        static TypTytuluWykonawczegoConverter()
        {
            foreach (KeyValuePair<Int32, ETypTytuluWykonawczego> pair in TYPY_TYTULOW_WYKONAWCZYCH_DIC)
            {
                REVERSED_TYPY_TYTULOW_WYKONAWCZYCH_DIC.Add(pair.Value, pair.Key);
            }
        }

        /// <summary>
        /// Example: Wyrok gives 13. Null, or an enum member with no entry, gives 3, the same code
        /// that Inne maps to.
        /// </summary>
        public static Int32 Convert(ETypTytuluWykonawczego? typTytuluWykonawczego) =>
            typTytuluWykonawczego is null ?
                3 :
                REVERSED_TYPY_TYTULOW_WYKONAWCZYCH_DIC.TryGetValue(typTytuluWykonawczego.Value, out Int32 value) ? value : 3;

        /// <summary>
        /// Null and an unknown code both give Inne, so the two fallbacks match.
        /// For example, code 99 reads as Inne and is written back as 3.
        /// </summary>
        public static ETypTytuluWykonawczego Convert(Int32? typTytuluWykonawczego) => 
            typTytuluWykonawczego is null ?
                ETypTytuluWykonawczego.Inne :
                TYPY_TYTULOW_WYKONAWCZYCH_DIC.TryGetValue(typTytuluWykonawczego.Value, out ETypTytuluWykonawczego value) ? value : ETypTytuluWykonawczego.Inne;
    }
}
