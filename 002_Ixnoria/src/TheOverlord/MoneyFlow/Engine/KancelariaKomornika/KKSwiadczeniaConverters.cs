/*
 * Maps each of four payment record types into the common SplataRoszczenia that the payment
 * handlers consume, and copies a claim record into a RoszczeniaOdsetki. All four payment mappers
 * apply the same null rules. A missing porta list becomes an empty list and a missing ledger id
 * becomes -1, so downstream code can read Porta.Count and compare the id without null checks. The
 * source record itself is kept in Splata alongside the normalised fields.
 */
using System;
using System.Collections.Generic;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika;

internal class KKSwiadczeniaConverters : IKKSwiadczeniaConverters
{
    /// <summary>
    /// KKSplatyZus and KKSplatyUWW are mapped the same way: the transfer method becomes the payment
    /// type and Data is copied unchanged.
    /// </summary>
    public SplataRoszczenia GetSplataRoszczenia(KKSplatyZus item, KKKsiegaPieniezna kspAssociatedWithItem, List<KKPorta> portaAssociatedWithItem)
    {
        return new SplataRoszczenia
        {
            Kwota = item.Kwota,
            Data = item.Data,
            TypWplaty = item.Sposob_przekazania,
            Rodzaj = item.Rodzaj,
            Ksp = kspAssociatedWithItem,
            Splata = item,
            Porta = portaAssociatedWithItem ?? [],
            ID_ksiega_pieniezna = item.Id_ksiega_pieniezna ?? -1
        };
    }

    public SplataRoszczenia GetSplataRoszczenia(KKSplatyUWW item, KKKsiegaPieniezna kspAssociatedWithItem, List<KKPorta> portaAssociatedWithItem)
    {
        return new SplataRoszczenia
        {
            Kwota = item.Kwota,
            Data = item.Data,
            TypWplaty = item.Sposob_przekazania,
            Rodzaj = item.Rodzaj,
            Ksp = kspAssociatedWithItem,
            Splata = item,
            Porta = portaAssociatedWithItem ?? [],
            ID_ksiega_pieniezna = item.Id_ksiega_pieniezna ?? -1
        };
    }

    /// <summary>
    /// Court payments may lack a date, which falls back to DateTime.MinValue, and they always get
    /// ERodzajWplaty.Denands as the payment type, whatever the record holds.
    /// </summary>
    public SplataRoszczenia GetSplataRoszczenia(KKSplatySad item, KKKsiegaPieniezna kspAssociatedWithItem, List<KKPorta> portaAssociatedWithItem)
    {
        return new SplataRoszczenia
        {
            Kwota = item.Kwota,
            Data = item.Data ?? DateTime.MinValue,
            TypWplaty = (int)ERodzajWplaty.Denands,
            Rodzaj = item.Rodzaj,
            Ksp = kspAssociatedWithItem,
            Splata = item,
            Porta = portaAssociatedWithItem ?? [],
            ID_ksiega_pieniezna = item.ID_ksiega_pieniezna ?? -1
        };
    }

    /// <summary>
    /// Creditor payouts use their payout type as TypWplaty and, like court payments, fall back to
    /// DateTime.MinValue when the date is missing.
    /// </summary>
    public SplataRoszczenia GetSplataRoszczenia(KKWyplatyWierzycielowi item, KKKsiegaPieniezna kspAssociatedWithItem, List<KKPorta> portaAssociatedWithItem)
    {
        return new SplataRoszczenia
        {
            Kwota = item.Kwota,
            Data = item.Data ?? DateTime.MinValue,
            TypWplaty = item.Typ_wyplaty,
            Rodzaj = item.Rodzaj,
            Ksp = kspAssociatedWithItem,
            Splata = item,
            Porta = portaAssociatedWithItem ?? [],
            ID_ksiega_pieniezna = item.Id_ksiega_pieniezna ?? -1
        };
    }

    /// <summary>
    /// Builds a new object, so reassigning properties on the returned RoszczeniaOdsetki leaves the
    /// properties of item unchanged.
    /// </summary>
    public RoszczeniaOdsetki GetRoszczeniaOdsetki(KKRoszczenia item)
    {
        return new RoszczeniaOdsetki
        {
            ID_roszczenia = item.ID_roszczenia,
            Data_roszczenia = item.Data_roszczenia,
            Kwota = item.Kwota,
            Termin_wymagalnosci = item.Termin_wymagalnosci,
            IdRodzajOprocentowania = item.IdRodzajOprocentowania,
            Rodzaj_oprocentowania = item.Rodzaj_oprocentowania,
            Typ_roszczenia = item.Typ_roszczenia,
            Oproc_razy = item.Oproc_razy,
        };
    }
}
