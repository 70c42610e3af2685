/*
 * Ties one letter in a case to the postal shipments that carry it, held as an array of shipment
 * records.
 */
namespace Ixnoria.Common.Shared.PocztaPolskaPrzesylka;

public class PrzesylkaPismoDto
{
    public int IdPisma { get; set; }

    public int IdSprawy { get; set; }

    public string SygnaturaSprawy { get; set; }

    public int IdCzynnosci { get; set; }

    public string NazwaPisma { get; set; }

    public PocztaPolskaPrzesylkaDto[] PocztaPolskaPrzesylkaInfo { get; set; }
}
