/*
 * Maps one row of the epu.Adnotacje table as a plain entity with no relations or configuration of
 * its own; the enum-typed columns are read and written by EF Core as their numeric values by
 * default.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.DAL.Models.EPU;

[Table("Adnotacje", Schema = "epu")]
public class Adnotacje
{
    public int Id { get; set; }

    public int ExtSprawaId { get; set; }

    /// <summary>
    /// The null! initializer only silences nullable warnings, so EF Core still treats this
    /// non-nullable string as a required column.
    /// </summary>
    public string SygnaturaSprawy { get; set; } = null!;

    public ERodzajCzynnosciAdnotacji RodzajCzynnosciId { get; set; }

    public decimal Kwota { get; set; }

    public string? Opis { get; set; }

    public ESposobZakonczeniaSprawy SposobZakonczeniaId { get; set; }

    public string? KodKlauzuli { get; set; }

    public EStanSprawy StanSprawyId { get; set; }

    public ETypTytuluWykonawczego TypTytuluId { get; set; }

    public DateTime DataCzynnosci { get; set; }

    public DateTime DataOdnotowania { get; set; }

    public DateTime DataDodania { get; set; }
}
