/*
 * Translates case-state codes stored as integers to the EStanSprawy enum and back. One forward
 * table lists every pair, and the static constructor builds the reverse table from it before
 * either Convert overload can run, so the two directions agree. Both directions fall back to code
 * 10 or Nie_zamknieta_AKA_zalozona when the input is null or has no entry.
 */
using System;
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions.Enums;

using JetBrains.Annotations;

namespace Ixnoria.Overlord.Processor.KSQL.Converters
{
    internal static class StanSprawyConverter
    {
        /// <summary>
        /// This forward table is the only place pairs are defined. The codes have gaps, such as 25
        /// and 35, and jump to 666 through 670. A new state needs one entry here, and its reverse
        /// mapping follows.
        /// </summary>
        private static readonly Dictionary<Int32, EStanSprawy> STANSPRAWY_DICTIONARY =
            new Dictionary<Int32, EStanSprawy>
            {
                { 10, EStanSprawy.Nie_zamknieta_AKA_zalozona },
                { 20, EStanSprawy.Wezwano_o_oplate_stosunkowa_lub_stala },
                { 25, EStanSprawy.Wezwano_o_zaliczke_na_wydatki },
                { 30, EStanSprawy.Przyjeto_zaliczke_na_oplate },
                { 35, EStanSprawy.Przyjeto_zaliczke_na_wydatki },
                { 40, EStanSprawy.Sprawa_z_zajeciami },
                { 50, EStanSprawy.Sprawa_ze_skutecznymi_zajeciami },
                { 60, EStanSprawy.Sprawa_z_wplatami },
                { 70, EStanSprawy.Sprawa_przed_wysluchaniem },
                { 100, EStanSprawy.Zawieszona },
                { 200, EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana },
                { 210, EStanSprawy.Zwrot_wniosku_AKA_umorzona_zwrot_wniosku },
                { 220, EStanSprawy.Umorzona_czesciowo_skuteczna },
                { 230, EStanSprawy.Inne_AKA_zalatwiona_w_inny_sposob },
                { 240, EStanSprawy.Polaczona },
                { 250, EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna },
                { 260, EStanSprawy.Przekazanie_innemu_komornikowi_AKA_zalatwiona_przekazana_do_komornika },
                { 270, EStanSprawy.Umorzenie_z_mocy_prawa_AKA_umorzona_z_mocy_prawa },
                { 280, EStanSprawy.Umorzenie_na_wniosek_wierzyciela_AKA_umorzona_z_wniosku_wierzyciela },
                { 290, EStanSprawy.Umorzenie_na_wniosek_sadu_AKA_umorzona_z_postanowienia_sadu },
                { 300, EStanSprawy.Przedstanowczo_AKA_przedstanowcza },
                { 310, EStanSprawy.Zalatwiona_przekazana_administracji },
                { 320, EStanSprawy.Na_podst_prawa_upadlosciowego_AKA_umorzona_ogloszenie_upadlosci },
                { 330, EStanSprawy.Umorzona_z_innych_przyczyn },
                { 340, EStanSprawy.Umorzona_niecelowe_wszczecie },
                { 350, EStanSprawy.Umorzona_osoba_niebedaca_dluznikiem },
                { 360, EStanSprawy.Odmowa_wszczecia_post_egz_AKA_umorzona_odmowa_wszczecia },
                { 666, EStanSprawy.Akta_w_sadzie },
                { 667, EStanSprawy.Odpis_skargi },
                { 668, EStanSprawy.Akta_przekazane_policja },
                { 669, EStanSprawy.Akta_przekazane_prokurator },
                { 670, EStanSprawy.Akta_oczekujace }
            };

        private static readonly Dictionary<EStanSprawy, Int32> REVERSED_STANSPRAWY_DICTIONARY = new Dictionary<EStanSprawy, Int32>();

        /// <summary>
        /// Dictionary.Add throws on a duplicate key. If two codes ever pointed to the same enum
        /// value, the type initializer would fail, and every later use of the converter would throw
        /// TypeInitializationException.
        /// </summary>
        static StanSprawyConverter()
        {
            foreach (KeyValuePair<Int32, EStanSprawy> pair in STANSPRAWY_DICTIONARY)
            {
                REVERSED_STANSPRAWY_DICTIONARY.Add(pair.Value, pair.Key);
            }
        }

        /// <summary>
        /// Example: Sprawa_z_wplatami gives 60. Null, or an enum value with no entry, gives 10.
        /// </summary>
        public static Int32 Convert(EStanSprawy? stanSprawy) => stanSprawy is null ?
            10 :
            REVERSED_STANSPRAWY_DICTIONARY.TryGetValue(stanSprawy.Value, out Int32 value) ? value : 10;

        /// <summary>
        /// Example: 250 gives Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna. Null or an unlisted
        /// code such as 15 gives Nie_zamknieta_AKA_zalozona, so reading 15 and writing the result
        /// back stores 10.
        /// </summary>
        public static EStanSprawy Convert(Int32? stanSprawy) => stanSprawy is null ?
            EStanSprawy.Nie_zamknieta_AKA_zalozona :
            STANSPRAWY_DICTIONARY.TryGetValue(stanSprawy.Value, out EStanSprawy value) ? value : EStanSprawy.Nie_zamknieta_AKA_zalozona;
    }
}
