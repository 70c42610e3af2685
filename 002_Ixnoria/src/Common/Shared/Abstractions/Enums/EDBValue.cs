/*
 * Declares the keys for calculation dictionaries in two parts: 28 leading members with no
 * attributes, then members that each carry a DBValueType flag array. Every member flagged
 * Obslugiwane also has an explicit DBValueIndex, and every member flagged Nieobslugiwane has none.
 * No member sets an explicit enum value, so each underlying integer comes from its position. For
 * example, Czy_postepowanie_egzekucyjne is 0 and Wg_UKK_6_1_dluznik is 28, while the index
 * attribute gives that same member 0.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using EDBValueType = Ixnoria.Common.Shared.Abstractions.Attributes.DBValueTypeAttribute.EDBValueType;

namespace Ixnoria.Common.Shared.Abstractions.Enums;

/// <summary>
///     Enum to standardize keys in Dictionary`2 used in calculations.
///     DBValueTypeAttribute defined here as: like 'Wg_123' and 'Wg_124' and 'Oe_123' and 'Oe_124'.
///
///     Using primitives (numbers) for association between sattemets and applied parameters since it is most reliable (we don't want to connect parameters using different program versions).
/// </summary>
public enum EDBValue
{
    /// <summary>
    ///     Czy postepowanie egzekucyjne.
    ///     <seealso cref="ECheckBoxAnswer"/>
    /// </summary>
    Czy_postepowanie_egzekucyjne,

    /// <summary>
    ///     Czy sprawa z epu
    ///     <seealso cref="ECheckBoxAnswer"/>
    /// </summary>
    Czy_sprawa_z_epu,

    /// <summary>
    /// From here the untagged members have no summaries. Each takes the next positional integer
    /// (Ustawa is 2), so inserting or reordering a member anywhere before the end shifts the
    /// integer of every member after it.
    /// </summary>
    Ustawa,

    Koszt_zastepstwa_w_egzekucji_n,

    Splata_wierzyciela,

    Czy_sprawa_przekazana_DO_komornika_sadowego,

    Czy_sprawa_przekazana_OD_komornika_sadowego,

    /// <summary>
    /// Its name starts with Oe, but it has no DBValueType attribute at all, so it carries neither
    /// the Oe flag nor an index.
    /// </summary>
    OeConstValues,

    ZaliczkiOprocentowania,

    Oplaty_Postanowienie_Art_21,

    UserCommands,

    Czy_sprawa_calkowicie_splacona,

    Przelew_stala,

    Przelew_stala_w_obrebie_banku,

    NumerUmowyPocztowej,

    TabelaRozliczenieKorespondencjiRows,

    Ognivo_zajecia_count,

    Wyplaty_wierzycielom_list,

    TytulySwiadczenia,

    SplatySad,

    Wyplaty_UWW_list,

    Wyplaty_NFAL_list,

    /// <summary>
    /// This member and the next start with Wg but have no DBValueType attribute. Group membership
    /// is declared by the attribute, not by the name prefix.
    /// </summary>
    WgSplaconeOryginalniePrzezWierzycielaAlePotemPrzezDluznika,

    WgSplaconeOryginalniePrzezSadAlePotemPrzezDluznika,

    ZaliczkiAllData,

    Uregulowanie_kosztow_postepowania_minirepo,

    PrzychodRozchod,

    /// <summary>
    /// This is the last untagged member, with positional integer 27. Anything added here lands
    /// between the untagged and attributed blocks and shifts every attributed member's integer by
    /// one.
    /// </summary>
    SaldoDluznikaUdajaceSaldoWierzyciela,

    /// <summary>
    /// Attributed members start here, and DBValueIndex does not follow position: this member's
    /// index is 0 but its enum integer is 28. The Wg_UKK indices rise in steps of 5 from 0 to 80 in
    /// declaration order.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(0)]
    Wg_UKK_6_1_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(5)]
    Wg_UKK_6_2_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(10)]
    Wg_UKK_6_3_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(15)]
    Wg_UKK_6_4_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(20)]
    Wg_UKK_6_5_dluznik,
    /// <summary>
    /// Among Wg members, EpuAdnotacjeCompatible is on every member whose name contains dluznik and
    /// on none whose name contains wierzyciel. This member follows that split by omitting it.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(25)]
    Wg_UKK_6_5_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(30)]
    Wg_UKK_6_6_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(35)]
    Wg_UKK_6_7_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(40)]
    Wg_UKK_6_8_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(45)]
    Wg_UKK_6_9_diety_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(50)]
    Wg_UKK_6_9_koszty_przejazdow_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(55)]
    Wg_UKK_6_9_koszty_noclegow_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(60)]
    Wg_UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(65)]
    Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(70)]
    Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(75)]
    Wg_UKK_6_11_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(80)]
    Wg_UKK_15_3_dluznik,

    /// <summary>
    /// The Oe_UKK block continues the index run at 85 rather than restarting, so indices stay
    /// distinct across the Wg and Oe groups.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(85)]
    Oe_UKK_24_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(90)]
    Oe_UKK_27_1_10_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(95)]
    Oe_UKK_27_2_3_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(100)]
    Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz,
    /// <summary>
    /// The Oe_UKK_29_1 variants take consecutive indices 100 through 105 instead of steps of 5. The
    /// next member then jumps to 120, which leaves 106 to 119 unused by any member here.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(101)]
    Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(102)]
    Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(103)]
    Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(104)]
    Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(105)]
    Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824,

    /// <summary>
    /// Spacing of 5 resumes at 120 and continues without gaps through every remaining indexed
    /// member up to 345.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(120)]
    Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_wierzyciel,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(125)]
    Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(130)]
    Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(135)]
    Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824,
    /// <summary>
    /// This is one of only four Oe members with EpuAdnotacjeCompatible, along with
    /// Oe_UKK_44_wierzyciel, Oe_UOKSIE_53a_1_wierzyciel and Oe_UOKSIE_53a_2_dluznik. Unlike in the
    /// Wg group, members named wierzyciel carry the flag here.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(140)]
    Oe_UKK_29_4_wierzyciel,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(145)]
    Oe_UKK_30_wierzyciel_niecelowe_wszczecie,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(150)]
    Oe_UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluz,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(155)]
    Oe_UKK_34_1,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(160)]
    Oe_UKK_44_wierzyciel,

    /// <summary>
    /// The Wg_UOKSIE block picks up at 165 after the last Oe_UKK index of 160. Index order
    /// therefore matches declaration order across the whole enum, and no two members share an
    /// index.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(165)]
    Wg_UOKSIE_39_2_1_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(170)]
    Wg_UOKSIE_39_2_2_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(175)]
    Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(180)]
    Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(185)]
    Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(190)]
    Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(195)]
    Wg_UOKSIE_39_2_4_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(200)]
    Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(205)]
    Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(210)]
    Wg_UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel,
    /// <summary>
    /// The ryczalt_hotelowy and diety pairs each split into a dluznik member with
    /// EpuAdnotacjeCompatible and a wierzyciel member without it, with indices 5 apart.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(215)]
    Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(220)]
    Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(225)]
    Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(230)]
    Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(235)]
    Wg_UOKSIE_39_2_5_diety_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane })]
    [DBValueIndex(240)]
    Wg_UOKSIE_39_2_5_diety_wierzyciel,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(245)]
    Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(250)]
    Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(255)]
    Wg_UOKSIE_39_2_7_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(260)]
    Wg_UOKSIE_39_2_8_dluznik,
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(265)]
    Wg_UOKSIE_39_2_9_dluznik,
    /// <summary>
    /// This is the last Wg member, index 270. Its positional integer is 77, because 28 untagged and
    /// 49 attributed members precede it.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Wg, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(270)]
    Wg_UOKSIE_40a_1_dluznik,

    /// <summary>
    /// The Oe_UOKSIE block begins at 275. Only Oe_UOKSIE_53a_1_wierzyciel and
    /// Oe_UOKSIE_53a_2_dluznik in this block have EpuAdnotacjeCompatible.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(275)]
    Oe_UOKSIE_49_1_15_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(280)]
    Oe_UOKSIE_49_1_5_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(285)]
    Oe_UOKSIE_49_1_8_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(290)]
    Oe_UOKSIE_49_2_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(295)]
    Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(300)]
    Oe_UOKSIE_49_4_wierzyciel,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(305)]
    Oe_UOKSIE_51_1_1,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(310)]
    Oe_UOKSIE_51_1_3,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(315)]
    Oe_UOKSIE_53,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(320)]
    Oe_UOKSIE_53a_1_wierzyciel,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane, EDBValueType.EpuAdnotacjeCompatible })]
    [DBValueIndex(325)]
    Oe_UOKSIE_53a_2_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(330)]
    Oe_UOKSIE_56,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(335)]
    Oe_UOKSIE_57_dluznik,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(340)]
    Oe_UOKSIE_58_dluznik,
    /// <summary>
    /// At 345 this is the highest index, and it belongs to the 72nd attributed member. A new
    /// indexed member appended after it at 350 would keep the step of 5 without clashing with any
    /// existing index.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Obslugiwane })]
    [DBValueIndex(345)]
    Oe_UOKSIE_60,

    /// <summary>
    /// Every member from here to the end is flagged Nieobslugiwane and has no DBValueIndex. Its
    /// positional integer still counts on: Oe_UKK_41 is 100 (28 untagged plus 72 indexed members).
    /// That equals the DBValueIndex of Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz,
    /// whose own integer is 48, so the two number spaces must not be confused.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UKK_41,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UKK_41_1,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UKK_41_2,

    /// <summary>
    /// These take integers 103 and 104 by position and carry the same two flags as the members
    /// above them.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_44_1,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_44_2,

    /// <summary>
    /// The five Oe_UOKSIE_45 members run from integer 105 to 109 in declaration order.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_45_1,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_45_2,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_45_3,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_45_4,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_45_5,

    /// <summary>
    /// These members are integers 110 and 111.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_50,
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_54,

    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_59_1,
    /// <summary>
    /// This is the last member, integer 113. The trailing comma lets a member be appended below
    /// without editing this line, and appending here shifts no existing integer.
    /// </summary>
    [DBValueType(new[] { EDBValueType.Oe, EDBValueType.Nieobslugiwane })]
    Oe_UOKSIE_59_2,
}
