/*
 * Converts between integer codes and the shared domain enums, using one static lookup table per
 * code set. Every table is keyed by int except the last, which is keyed by the enum. Most public
 * Get names come as a pair of overloads, one per direction, and each forwards through a private
 * generic wrapper to CommonEnumConvertersHelper with the matching table. Where the helper yields
 * null, many methods substitute a fallback chosen for that code set, which is why some return
 * non-nullable values. A static constructor passes six of the tables to a helper check once,
 * before the class is first used.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Converters;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.KK.Conversion
{
    /// <summary>
    /// The class is static and top-level, as the `this int?` extension methods below require.
    /// </summary>
    public static class KKCommonEnumConverters
    {
        /// <summary>
        /// Codes 0 to 5 are listed out of order, which has no effect on lookups. The same table
        /// serves both directions, so GetTypRoszczenia(3) gives KwotaJakoOdsetki and
        /// GetTypRoszczenia(KwotaJakoOdsetki) gives 3.
        /// </summary>
        private static readonly Dictionary<int, ETypRoszczenia> TYP_ROSZCZENIA_DIC = new Dictionary<int, ETypRoszczenia>
        {
            { 5, ETypRoszczenia.AlimentyUlamkowe },
            { 4, ETypRoszczenia.AlimentyZwykle },
            { 1, ETypRoszczenia.KwotaBezOdsetek },
            { 3, ETypRoszczenia.KwotaJakoOdsetki },
            { 0, ETypRoszczenia.KwotaZOdsetkami },
            { 2, ETypRoszczenia.OdsetkiOdKwoty },
        };

        /// <summary>
        /// Code 0 is Brak, which matches the `?? default` fallback of 0 in the enum-to-int
        /// GetSkrotLokacji.
        /// </summary>
        private static readonly Dictionary<int, ESkrotLokacji> SKROT_LOKACJI_DICTIONARY = new Dictionary<int, ESkrotLokacji>
        {
            {0, ESkrotLokacji.Brak},
            {1, ESkrotLokacji.Ulica},
            {2, ESkrotLokacji.Plac},
            {3, ESkrotLokacji.Aleja},
            {4, ESkrotLokacji.Osiedle}
        };

        /// <summary>
        /// -1 maps to NieWybrano, the same pair both GetKategoriaAkt methods fall back to, so a
        /// failed lookup and an explicit -1 give the same result in either direction.
        /// </summary>
        private static readonly Dictionary<int, EKategoriaAkt> KATEGORIA_AKT_DICTIONARY = new Dictionary<int, EKategoriaAkt>
        {
            {-1, EKategoriaAkt.NieWybrano },
            {0, EKategoriaAkt.Brak },
            {1, EKategoriaAkt.A15 },
            {2, EKategoriaAkt.B5 },
            {3, EKategoriaAkt.A10 },
            {4, EKategoriaAkt.B10 },
            {5, EKategoriaAkt.A12 },
            {6, EKategoriaAkt.B12 }
        };

        /// <summary>
        /// Codes step by ten per article, with 31 as the one value in between. -1 matches the
        /// fallbacks of both GetKategoriaZaspokajania methods. This table is not passed to the
        /// constructor's check.
        /// </summary>
        private static readonly Dictionary<int, EKategoriaZaspokajania> KATEGORIA_ZASPOKOJENIA_DICTIONARY = new Dictionary<int, EKategoriaZaspokajania>
        {
            {-1, EKategoriaZaspokajania.NieWybrano },
            {0, EKategoriaZaspokajania.Puste },
            {10, EKategoriaZaspokajania.Art11KosztyEgzekuzyjne},
            {20, EKategoriaZaspokajania.Art12NaleznosciAlimentacyne},
            {30, EKategoriaZaspokajania.Art13NaleznosciZaPrace},
            {31, EKategoriaZaspokajania.Art13RentuIKosztyPogrzebu},
            {40, EKategoriaZaspokajania.Art14NaleznosciZabezpieczoneHipotecznie},
            {50, EKategoriaZaspokajania.Art15NaleznosciZabezpieczoneHipotecznie},
            {60, EKategoriaZaspokajania.Art16NaleznosciZaPrace},
            {70, EKategoriaZaspokajania.Art17Podatki},
            {80, EKategoriaZaspokajania.Art18NaleznosciZapezpieczonePrawemZastawu},
            {90, EKategoriaZaspokajania.Art19NaleznosciWierzycieli},
            {100, EKategoriaZaspokajania.Art110NaleznosciInne},
            {110, EKategoriaZaspokajania.Art211KaryGrzywny}
        };


        /// <summary>
        /// Keys 0 to 15 are each present once, listed out of order. The enum-to-int GetStanSprawy
        /// falls back to -1, which has no entry here.
        /// </summary>
        private static readonly Dictionary<int, EStanSprawy> STANSPRAWY_DICTIONARY = new Dictionary<int, EStanSprawy>
        {
            {0, EStanSprawy.Nie_zamknieta_AKA_zalozona },
            {10, EStanSprawy.Przedstanowczo_AKA_przedstanowcza },
            {1, EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana },
            {13, EStanSprawy.Zwrot_wniosku_AKA_umorzona_zwrot_wniosku },
            {14, EStanSprawy.Odmowa_wszczecia_post_egz_AKA_umorzona_odmowa_wszczecia },
            {7, EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna },
            {6, EStanSprawy.Inne_AKA_zalatwiona_w_inny_sposob },
            {3, EStanSprawy.Umorzenie_z_mocy_prawa_AKA_umorzona_z_mocy_prawa },
            {4, EStanSprawy.Umorzenie_na_wniosek_wierzyciela_AKA_umorzona_z_wniosku_wierzyciela },
            {5, EStanSprawy.Umorzenie_na_wniosek_sadu_AKA_umorzona_z_postanowienia_sadu },
            {9, EStanSprawy.Na_podst_prawa_upadlosciowego_AKA_umorzona_ogloszenie_upadlosci },
            {8, EStanSprawy.Bezskuteczna_egz_z_wpisem_KRS },
            {15, EStanSprawy.Umorzenie_z_urzedu },
            {12, EStanSprawy.Umorzenie_na_wniosek_dluznika },
            {2, EStanSprawy.Przekazanie_innemu_komornikowi_AKA_zalatwiona_przekazana_do_komornika },
            {11, EStanSprawy.Zbieg_egzekucji },
        };

        /// <summary>
        /// Keys are 0, 1, 2, 3, 7 and 8, so codes 4 to 6 have no entry, and their result is
        /// whatever the helper yields for an unmatched key.
        /// </summary>
        private static readonly Dictionary<int, ETypSprawy> TYP_SPRAWY_DIC = new Dictionary<int, ETypSprawy>
        {
            {8, ETypSprawy.GKm },
            {0, ETypSprawy.Km },
            {7, ETypSprawy.Kmn },
            {3, ETypSprawy.Kmo },
            {1, ETypSprawy.Kmp },
            {2, ETypSprawy.Kms },
        };

        /// <summary>
        /// Code 99, OprocentowanieStaleInne, is also the defaultValue that
        /// GetRodzajOprocentowania(int?) passes to the helper.
        /// </summary>
        private static readonly Dictionary<int, ERodzajOprocentowania> RODZAJ_OPROCENTOWANIA_DIC = new Dictionary<int, ERodzajOprocentowania>
        {
            {8, ERodzajOprocentowania.BrakOprocentowania},
            {2, ERodzajOprocentowania.Indywidualne},
            {1, ERodzajOprocentowania.Skarbowe},
            {0, ERodzajOprocentowania.Ustawowe},
            {5, ERodzajOprocentowania.OdsetkiNFAL},
            {3, ERodzajOprocentowania.Dodatkowe1},
            {4, ERodzajOprocentowania.Dodatkowe2},
            {99, ERodzajOprocentowania.OprocentowanieStaleInne}
        };

        private static readonly Dictionary<int, ERodzajCzynnosciAdnotacji> RODZAJ_CZYNNOSCI_ADNOTACJI_DIC = new Dictionary<int, ERodzajCzynnosciAdnotacji>
        {
            {0, ERodzajCzynnosciAdnotacji.PodjeciePostepowaniaEgzekucyjnego },
            {1, ERodzajCzynnosciAdnotacji.KosztyEgzekucyjnePoniesionePrzezWierzyciela },
            {2, ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCalosci },
            {3, ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCzesci },
            {4, ERodzajCzynnosciAdnotacji.UmorzonoWInnySposob },
            {5, ERodzajCzynnosciAdnotacji.ZwrotWniosku },
            {6, ERodzajCzynnosciAdnotacji.PrzekazanoSprawe },
        };

        /// <summary>
        /// Code 15 is Inne, the value that GetTypTytuluWykonawczego(ETypTytuluWykonawczego?)
        /// returns when the helper yields null.
        /// </summary>
        private static readonly Dictionary<int, ETypTytuluWykonawczego> TYP_TYTULU_WYKONAWCZEGO_DIC = new Dictionary<int, ETypTytuluWykonawczego>
        {
            {1, ETypTytuluWykonawczego.PostanowienieONadaniuKlauzuliWykonalnosci },
            {2, ETypTytuluWykonawczego.Postanowienie },
            {3, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuUpominawczym },
            {4, ETypTytuluWykonawczego.Wyrok },
            {5, ETypTytuluWykonawczego.BankowyTytulEgzekucyjny },
            {6, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuNakazowym },
            {7, ETypTytuluWykonawczego.WyrokZaoczny },
            {8, ETypTytuluWykonawczego.Protokol },
            {9, ETypTytuluWykonawczego.OrzeczenieSadu },
            {10, ETypTytuluWykonawczego.NakazKarny },
            {11, ETypTytuluWykonawczego.WyrokNakazowy },
            {12, ETypTytuluWykonawczego.WyciagZWyroku },
            {13, ETypTytuluWykonawczego.AktNotarialny },
            {14, ETypTytuluWykonawczego.Ugoda },
            {15, ETypTytuluWykonawczego.Inne },
            {16, ETypTytuluWykonawczego.NakazZaplatyWElektronicznymPostepowaniuUpominawczym },
            {17, ETypTytuluWykonawczego.Administracyjny },
        };

        /// <summary>
        /// Each code maps to a pair of values rather than a single enum. Codes 1 to 3 vary TypOD
        /// with TypDO fixed at Nieprzekazana, and codes 4 and 5 fix TypOD at PierwszeWszczecie and
        /// vary TypDO. The fallback pair in GetTypyPrzekazaniaSprawy (PierwszeWszczecie,
        /// Nieprzekazana) matches none of these entries.
        /// </summary>
        private static readonly Dictionary<int, TypyPrzekazaniaSprawy> TYP_PRZEKAZANIA_DIC = new Dictionary<int, TypyPrzekazaniaSprawy>
        {
            {1, new TypyPrzekazaniaSprawy {TypOD = ETypWszczeciaSprawy.PrzekazanaOdKomornika, TypDO = ETypPrzekazaniaSprawyDO.Nieprzekazana } },
            {2, new TypyPrzekazaniaSprawy {TypOD = ETypWszczeciaSprawy.PrzekazanaOdOrganuAdministracyjnego, TypDO = ETypPrzekazaniaSprawyDO.Nieprzekazana } },
            {3, new TypyPrzekazaniaSprawy {TypOD = ETypWszczeciaSprawy.PonowienieWniosku, TypDO = ETypPrzekazaniaSprawyDO.Nieprzekazana } },
            {4, new TypyPrzekazaniaSprawy {TypOD = ETypWszczeciaSprawy.PierwszeWszczecie, TypDO = ETypPrzekazaniaSprawyDO.PrzekazanaDoKomornika } },
            {5, new TypyPrzekazaniaSprawy {TypOD = ETypWszczeciaSprawy.PierwszeWszczecie, TypDO = ETypPrzekazaniaSprawyDO.PrzekazanaDoOrganuAdministracyjnego } },
        };

        /// <summary>
        /// Both -1 and 10 map to Brak, so either code converts to Brak, while Brak has two
        /// candidate codes when converting back.
        /// </summary>
        private static readonly Dictionary<int, ETypPelnomocnika> TYP_PELNOMOCNIKA_DIC = new Dictionary<int, ETypPelnomocnika>
        {
            { -1, ETypPelnomocnika.Brak },
            { 0, ETypPelnomocnika.RadcaPrawny },
            { 1, ETypPelnomocnika.Adwokat },
            { 2, ETypPelnomocnika.Ustawowy },
            { 3, ETypPelnomocnika.KuratorDoDoreczen },
            { 4, ETypPelnomocnika.KuratorOsobyUbezwlasnowolnionej },
            { 5, ETypPelnomocnika.OpiekunPrawny },
            { 6, ETypPelnomocnika.SedziaKomisarz },
            { 7, ETypPelnomocnika.Zarzadca },
            { 8, ETypPelnomocnika.DyrektorPlacowkiOpiekunczoWychowawczej },
            { 9, ETypPelnomocnika.Inny },
            { 10, ETypPelnomocnika.Brak }
        };

        /// <summary>
        /// Keyed by enum, the reverse of the other tables. CzynnoscEgzekucyjna,
        /// CzynnoscNieegzekucyjna and Pismo all map to 1, so converting 1 back to an enum has three
        /// candidate members.
        /// </summary>
        private static readonly Dictionary<ETypCzynnosci, int> TYP_CZYNNOSCI_DIC = new Dictionary<ETypCzynnosci, int>
        {
            { ETypCzynnosci.CzynnoscEgzekucyjna, 1 },
            { ETypCzynnosci.CzynnoscNieegzekucyjna, 1 },
            { ETypCzynnosci.Notatka, 6 },
            { ETypCzynnosci.Pismo, 1 },
            { ETypCzynnosci.Skan, 5 }
        };
        /// <summary>
        /// Runs once, before the first access to any member. An exception thrown here would surface
        /// as a TypeInitializationException on every later use of the class. Only the tables listed
        /// below are checked.
        /// </summary>
        static KKCommonEnumConverters()
        {
            CommonEnumConvertersHelper.CheckIfAllValuesHandled(SKROT_LOKACJI_DICTIONARY);
            CommonEnumConvertersHelper.CheckIfAllValuesHandled(TYP_SPRAWY_DIC);
            CommonEnumConvertersHelper.CheckIfAllValuesHandled(RODZAJ_OPROCENTOWANIA_DIC);
            CommonEnumConvertersHelper.CheckIfAllValuesHandled(TYP_ROSZCZENIA_DIC);
            CommonEnumConvertersHelper.CheckIfAllValuesHandled(TYP_TYTULU_WYKONAWCZEGO_DIC);
            CommonEnumConvertersHelper.CheckIfAllValuesHandled(TYP_PELNOMOCNIKA_DIC);
        }
        public static ETypRoszczenia? GetTypRoszczenia(int? typRoszczenia)
        {
            return GetEnumFromDictionary(typRoszczenia, TYP_ROSZCZENIA_DIC);
        }

        public static int? GetTypRoszczenia(ETypRoszczenia? typ)
        {
            return GetIntFromDictionary(typ, TYP_ROSZCZENIA_DIC);
        }

        public static ERodzajOprocentowania? GetRodzajOprocentowania(int? rodzaj)
        {
            // Unlike the other int-to-enum lookups, this one passes its fallback to the helper as
            // defaultValue instead of coalescing the result afterwards.
            return GetEnumFromDictionary(rodzaj, RODZAJ_OPROCENTOWANIA_DIC, ERodzajOprocentowania.OprocentowanieStaleInne);
        }

        public static int? GetRodzajOprocentowania(ERodzajOprocentowania? rodzaj)
        {
            return GetIntFromDictionary(rodzaj, RODZAJ_OPROCENTOWANIA_DIC);
        }

        /// <summary>
        /// When the helper yields null, this returns the zero value of ESkrotLokacji.
        /// </summary>
        public static ESkrotLokacji GetSkrotLokacji(int? skrot)
            => GetEnumFromDictionary(skrot, SKROT_LOKACJI_DICTIONARY) ?? default;

        public static int GetSkrotLokacji(ESkrotLokacji skrot) => GetIntFromDictionary(skrot, SKROT_LOKACJI_DICTIONARY) ?? default;

        /// <summary>
        /// Declared as an extension on int?, so a caller can write code.GetKategoriaAkt(). A null
        /// result becomes NieWybrano.
        /// </summary>
        public static EKategoriaAkt GetKategoriaAkt(this int? input)
        {
            var result = GetEnumFromDictionary(input, KATEGORIA_AKT_DICTIONARY);
            return result ?? EKategoriaAkt.NieWybrano;
        }

        /// <summary>
        /// When no code is found, this returns -1, which the int-to-enum overload maps back to
        /// NieWybrano.
        /// </summary>
        public static int GetKategoriaAkt(EKategoriaAkt input)
        {
            return GetIntFromDictionary(input, KATEGORIA_AKT_DICTIONARY) ?? -1;
        }

        /// <summary>
        /// Extension on int?, working like GetKategoriaAkt with its own table and the NieWybrano
        /// fallback.
        /// </summary>
        public static EKategoriaZaspokajania GetKategoriaZaspokajania(this int? input)
        {
            var result = GetEnumFromDictionary(input, KATEGORIA_ZASPOKOJENIA_DICTIONARY);
            return result ?? EKategoriaZaspokajania.NieWybrano;
        }

        public static int GetKategoriaZaspokajania(EKategoriaZaspokajania input)
        {
            return GetIntFromDictionary(input, KATEGORIA_ZASPOKOJENIA_DICTIONARY) ?? -1;
        }

        public static EStanSprawy? GetStanSprawy(int? input)
        {
            return GetEnumFromDictionary(input, STANSPRAWY_DICTIONARY);
        }

        public static int? GetStanSprawy(EStanSprawy? input)
        {
            // Although the return type is nullable, the `?? -1` means this never returns null. -1
            // has no entry in STANSPRAWY_DICTIONARY.
            return GetIntFromDictionary(input, STANSPRAWY_DICTIONARY) ?? -1;
        }

        /// <summary>
        /// Extension on int?. The result stays nullable, with no fallback.
        /// </summary>
        public static ETypSprawy? GetTypSprawy(this int? typ)
        {
            return GetEnumFromDictionary(typ, TYP_SPRAWY_DIC);
        }

        public static int? GetTypSprawy(ETypSprawy? typ)
        {
            return GetIntFromDictionary(typ, TYP_SPRAWY_DIC);
        }

        /// <summary>
        /// Takes a non-nullable enum, which converts implicitly to the wrapper's T? parameter.
        /// </summary>
        public static int? GetRodzajCzynnosciAdnotacji(ERodzajCzynnosciAdnotacji rodzaj)
        {
            return GetIntFromDictionary(rodzaj, RODZAJ_CZYNNOSCI_ADNOTACJI_DIC);
        }

        public static ERodzajCzynnosciAdnotacji? GetRodzajCzynnosciAdnotacji(int? rodzaj)
        {
            return GetEnumFromDictionary(rodzaj, RODZAJ_CZYNNOSCI_ADNOTACJI_DIC);
        }

        public static int GetTypTytuluWykonawczego(ETypTytuluWykonawczego? rodzaj)
        {
            // When the helper yields null, this returns 15, which is the code for Inne, so the
            // value reads back as Inne and not as the original value.
            return GetIntFromDictionary(rodzaj, TYP_TYTULU_WYKONAWCZEGO_DIC) ?? 15;
        }

        public static ETypTytuluWykonawczego GetTypTytuluWykonawczego(int? rodzaj)
        {
            // PustyTytulWykonawczy has no entry in the table, so it is reached only through this
            // fallback. For example, GetTypTytuluWykonawczego(null) returns PustyTytulWykonawczy
            // when the helper yields null for a null input.
            return GetEnumFromDictionary(rodzaj, TYP_TYTULU_WYKONAWCZEGO_DIC) ?? ETypTytuluWykonawczego.PustyTytulWykonawczy;
        }

        public static TypyPrzekazaniaSprawy GetTypyPrzekazaniaSprawy(int? sposobWznowienia)
        {
            // The result is a struct value, not a reference into the table, because
            // GetStructFromDictionary returns T?.
            return GetStructFromDictionary(sposobWznowienia, TYP_PRZEKAZANIA_DIC) ?? new TypyPrzekazaniaSprawy
            { TypDO = ETypPrzekazaniaSprawyDO.Nieprzekazana, TypOD = ETypWszczeciaSprawy.PierwszeWszczecie };
        }

        /// <summary>
        /// When the helper yields null, this returns the zero value of ETypPelnomocnika.
        /// </summary>
        public static ETypPelnomocnika GetTypPelnomocnika(int? typ) => GetEnumFromDictionary(typ, TYP_PELNOMOCNIKA_DIC) ?? default;

        public static int GetTypPelnomocnika(ETypPelnomocnika typ)
        {
            var result = GetIntFromDictionary(typ, TYP_PELNOMOCNIKA_DIC);
            // The only conversion here that throws instead of falling back. The message is built
            // from the enum's name via ToString().
            if (result is null)
            {
                throw new System.ArgumentException("Brak wartości ETypPelnomocnika" + typ.ToString());
            }
            return result ?? default;
        }

        /// <summary>
        /// Uses the overload that takes a Dictionary&lt;T, int&gt;, because TYP_CZYNNOSCI_DIC is
        /// keyed by enum.
        /// </summary>
        public static ETypCzynnosci GetTypCzynnosci(int? typ) => GetEnumFromDictionary(typ, TYP_CZYNNOSCI_DIC) ?? default;
        public static int? GetTypCzynnosci(ETypCzynnosci typ) => GetIntFromDictionary(typ, TYP_CZYNNOSCI_DIC);

        /// <summary>
        /// This overload and the one below share a name and are told apart by the table's type
        /// parameters, so the compiler picks the lookup direction from the type of table that is
        /// passed in.
        /// </summary>
        private static T? GetEnumFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = null)
            where T : struct, System.Enum =>
             CommonEnumConvertersHelper.GetEnumFromDictionary(input, dictionary, defaultValue);

        private static T? GetEnumFromDictionary<T>(int? input, Dictionary<T, int> dictionary)
            where T : struct, System.Enum =>
            CommonEnumConvertersHelper.GetEnumFromDictionary(input, dictionary);

        /// <summary>
        /// Constrained only to struct, which allows record-like values such as
        /// TypyPrzekazaniaSprawy, not just enums.
        /// </summary>
        private static T? GetStructFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = null)
            where T : struct =>
            CommonEnumConvertersHelper.GetStructFromDictionary(input, dictionary, defaultValue);

        /// <summary>
        /// Enum-to-int lookup over an int-keyed table. Unlike the overload below, it takes no
        /// defaultValue, so callers apply their own fallback with ??.
        /// </summary>
        private static int? GetIntFromDictionary<T>(T? input, Dictionary<int, T> dictionary)
            where T : struct, System.Enum =>
            CommonEnumConvertersHelper.GetIntFromDictionary(input, dictionary);

        /// <summary>
        /// Enum-to-int lookup over an enum-keyed table, used by GetTypCzynnosci(ETypCzynnosci). The
        /// optional defaultValue is forwarded to the helper.
        /// </summary>
        private static int? GetIntFromDictionary<T>(T? input, Dictionary<T, int> dictionary, int? defaultValue = null)
             where T : struct, System.Enum =>
            CommonEnumConvertersHelper.GetIntFromDictionary(input, dictionary, defaultValue);
    }
}
