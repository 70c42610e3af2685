/*
 * Turns amounts already due on the working date into claim records, marks a claim as
 * interest-bearing when its amount has any interest entries, and returns them latest due date
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;

internal class KSQLRoszczeniaProcessor : IKSQLRoszczeniaProcessor
{
    private readonly KSQLTypKwotyConverter _typKwotyConverter = new KSQLTypKwotyConverter();

    public List<KSQLRoszczenia> Processing(KSQLKwota[] kwoty, DateTime dataPracy)
    {
        var ownList = new List<KSQLRoszczenia>();
        // The bound is inclusive, so an amount due exactly on dataPracy is kept; empty input
        // yields an empty list.
        var kwotyTylkoWymagalne = kwoty.Where(x => x.DataWymagalnosciKwoty <= dataPracy);

        foreach (var kwota in kwotyTylkoWymagalne)
        {
            var czyWyliczacOdsetki = kwota.Odsetki.Count() > 0;

            ownList.Add(AddRoszczenie(kwota, czyWyliczacOdsetki));
        }

        // The sort is stable, so amounts with equal due dates keep their input order.
        ownList = ownList.OrderByDescending(x => x.TerminPlatnosciRaty).ToList();

        return ownList;
    }

    private KSQLRoszczenia AddRoszczenie(KSQLKwota kwota, bool czyWyliczacOdsetki)
    {
        // Interest stays zero here, and the converted type is stored as its integer value.
        var roszczenie = new KSQLRoszczenia()
        {
            IdKwoty = kwota.Id,
            IdTytWykonawczy = kwota.IdTytulu,
            TerminPlatnosciRaty = kwota.DataWymagalnosciKwoty,
            TypKwoty = (int)_typKwotyConverter.Convert(kwota.TypKwoty, default),
            OprocentowanieOdsetek = kwota.Odsetki,
            Kwota = kwota.Wartosc,
            Odsetki = decimal.Zero,
            Waluta = kwota.Waluta,
            IsOprocentowane = czyWyliczacOdsetki, // ustalony automatycznie na podstawie istnienia lub nie odsetek
        };

        return roszczenie;
    }
}
