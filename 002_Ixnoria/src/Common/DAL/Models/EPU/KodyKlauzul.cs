/*
 * Holds one row of the epu.KodyKlauzul table as a plain set of properties with no behaviour, so
 * any checks or comparisons on these values happen in code that reads and writes it.
 */
namespace Ixnoria.Common.DAL.Models.EPU;

using global::Ixnoria.Common.Shared.Abstractions.Enums;

using System;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// Maps the class to table KodyKlauzul in schema epu instead of a name taken from the class.
/// </summary>
[Table(name: "KodyKlauzul", Schema = "epu")]
public class KodyKlauzul
{
    public int Id { get; set; }
    /// <summary>
    /// No navigation property or foreign-key attribute is declared, so ExtSprawaId is a bare int
    /// here.
    /// </summary>
    public int ExtSprawaId { get; set; }
    public string KodKlauzuliPoprawny { get; set; }
    public string KodKlauzuliSugerowany { get; set; }
    public string KodKlauzuliESad { get; set; }
    public string KodKlauzuliProgram { get; set; }
    public string SygnaturaSprawy { get; set; }
    public ETypTytuluWykonawczego TypTytuluId { get; set; }
    public bool FlagaESad { get; set; }
    public bool PoprzedniaFlagaESad { get; set; }
    public bool NakazUchylony { get; set; }
    public bool NakazUtracilWaznosc { get; set; }
    public bool PostanowienieUchylone { get; set; }
    public bool PostanowienieUtraciloWaznosc { get; set; }
    public string OczekiwanaWartosc { get; set; }
    public string ZnalezionaWartosc { get; set; }
    public EPrzyczynaNegatywnejWeryfikacji PrzyczynaNegatywnejWeryfikacji { get; set; }
    /// <summary>
    /// These two dates are non-nullable, so an unset value is DateTime.MinValue, unlike the
    /// nullable override dates below.
    /// </summary>
    public DateTime DataWeryfikacji { get; set; }
    public DateTime DataDodania { get; set; }
    public ESposobWeryfikacjiKoduKlauzuli SposobWeryfikacji { get; set; }
    public bool CzyNadpisanoRezultat { get; set; }
    public DateTime? DataNadpisaniaRezultatu { get; set; }
    public bool CzyEPU { get; set; }
    public DateTime? DataNadpisaniaEPU { get; set; }
    /// <summary>
    /// The Tytul strings and the ESad strings further down share suffixes, so each value is held in
    /// two matching forms side by side.
    /// </summary>
    public string TytulDataKlauzuli { get; set; }
    public string TytulSygnaturaAkt { get; set; }
    public string SprawaDluznicyPESELe { get; set; }
    public string SprawaDluznicyNIPy { get; set; }
    public string SprawaDluznicyREGONy { get; set; }
    public string SprawaDluznicyNazwy { get; set; }
    public string ESadDataKlauzuli { get; set; }
    public string ESadSygnaturaAkt { get; set; }
    public string ESadDluznicyPESELe { get; set; }
    public string ESadDluznicyNIPy { get; set; }
    public string ESadDluznicyREGONy { get; set; }
    public string ESadDluznicyNazwy { get; set; }
}
