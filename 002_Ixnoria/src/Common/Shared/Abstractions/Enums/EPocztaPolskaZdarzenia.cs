/*
 * Maps postal event codes to short-backed values and tags them with marker attributes:
 * PocztaPolskaZdarzenieKonczace, PocztaPolskaPrzesylkaDostarczona, PocztaPolskaPrzesylkaZwrocona,
 * and the first and second awizo markers. A member may carry none, one or two of them. Every
 * member marked Dostarczona or Zwrocona also carries Konczace. Values follow declaration order
 * from E = 1.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Backed by short. No member has value 0, so default(EPocztaPolskaZdarzenia) is not a named
    /// event.
    /// </summary>
    public enum EPocztaPolskaZdarzenia : short
    {
        /// <summary>
        /// E and P_NDZ are the only members marked as returned, and both also carry Konczace.
        /// </summary>
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaZwrocona]
        E = 1,
        /// <summary>
        /// Implicit values start here: P_A is 2, P_A_ZPO 3, and so on, so inserting a member shifts
        /// every value below it.
        /// </summary>
        [PocztaPolskaPrzesylkaPierwszeAwizo]
        P_A,
        [PocztaPolskaPrzesylkaPierwszeAwizo]
        P_A_ZPO,
        [PocztaPolskaPrzesylkaDrugieAwizo]
        P_ADR,
        [PocztaPolskaPrzesylkaDrugieAwizo]
        P_ADRK,
        [PocztaPolskaPrzesylkaPierwszeAwizo]
        P_AK,
        /// <summary>
        /// Members without attributes, such as P_AN_WYCOF (7) and P_AP_ZPO (8), fall into none of
        /// the marked groups.
        /// </summary>
        P_AN_WYCOF,
        P_AP_ZPO,
        [PocztaPolskaPrzesylkaDrugieAwizo]
        P_APP,
        [PocztaPolskaPrzesylkaDrugieAwizo]
        P_APPK,
        P_BRAKN,
        /// <summary>
        /// P_CZDKN (12) carries only Konczace, so that marker alone implies neither delivery nor
        /// return.
        /// </summary>
        [PocztaPolskaZdarzenieKonczace]
        P_CZDKN,
        /// <summary>
        /// P_D is 13. No awizo-marked member carries Konczace, while every delivered one does.
        /// </summary>
        [PocztaPolskaPrzesylkaDostarczona]
        [PocztaPolskaZdarzenieKonczace]
        P_D,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_D_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_DS,
        P_NAD,
        P_ND,
        P_ND_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        P_NDB,
        [PocztaPolskaPrzesylkaZwrocona]
        [PocztaPolskaZdarzenieKonczace]
        P_NDZ,
        P_NDZ_ZPO,
        P_NDZAP,
        [PocztaPolskaZdarzenieKonczace]
        P_NDZK,
        P_NDZKON,
        P_NM_ZPO,
        [PocztaPolskaPrzesylkaDostarczona]
        [PocztaPolskaZdarzenieKonczace]
        P_OWP,
        [PocztaPolskaPrzesylkaDostarczona]
        [PocztaPolskaZdarzenieKonczace]
        P_OWU,
        [PocztaPolskaPrzesylkaDostarczona]
        [PocztaPolskaZdarzenieKonczace]
        P_OWU_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_OWUK,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_OWUWPP,
        [PocztaPolskaPrzesylkaDostarczona]
        [PocztaPolskaZdarzenieKonczace]
        P_OWUWPW,
        [PocztaPolskaPrzesylkaDrugieAwizo]
        P_PA,
        [PocztaPolskaPrzesylkaDrugieAwizo]
        P_PA_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_S,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_S_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        P_SDUNPK,
        P_UDO_ZPO,
        P_WM_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        [PocztaPolskaPrzesylkaDostarczona]
        P_WUPD,
        [PocztaPolskaZdarzenieKonczace]
        P_WYCOF,
        [PocztaPolskaZdarzenieKonczace]
        P_ZAG,
        P_ZAG_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        P_ZDUN,
        P_ZDUN_ZPO,
        [PocztaPolskaZdarzenieKonczace]
        P_ZNISZ,
        P_ZPNA,
        [PocztaPolskaZdarzenieKonczace]
        P_ZZPZ
    }
}
