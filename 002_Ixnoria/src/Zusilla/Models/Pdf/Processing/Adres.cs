/*
 * Holds a postal address with a copy constructor that takes its values from any IAdres, plus a
 * record pairing IdSprawy with IdDluznika.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Zusilla.Models.Pdf.Processing;

[Serializable]
public class Adres : IAdres
{
    public Adres()
    {
    }

    /// <summary>
    /// Copies the four string properties one by one; passing null throws when the first property is
    /// read.
    /// </summary>
    public Adres(IAdres adres)
    {
        Ulica = adres.Ulica;
        NumerBudynkuLokalu = adres.NumerBudynkuLokalu;
        Miejscowosc = adres.Miejscowosc;
        KodPocztowy = adres.KodPocztowy;
    }

    public virtual string Ulica { get; set; }
    public virtual string NumerBudynkuLokalu { get; set; }
    public virtual string Miejscowosc { get; set; }
    public virtual string KodPocztowy { get; set; }
}

/// <summary>
/// As a record, two instances with the same IdSprawy and IdDluznika compare equal.
/// </summary>
public record IdSprawyAndDluznika : IIdSprawyAndDluznika
{
    public int IdSprawy { get; set; }
    public int IdDluznika { get; set; }
}
