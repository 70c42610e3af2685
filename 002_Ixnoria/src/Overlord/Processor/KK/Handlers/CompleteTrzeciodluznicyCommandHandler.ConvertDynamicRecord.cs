/*
 * Converts one dynamic row into an OsobaInfo by reading its columns by name. The built object then
 * goes through RemoveEmptyAddresses before it is returned.
 */
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Dapper;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

partial class CompleteTrzeciodluznicyCommandHandler : KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.ICompleteTrzeciodluznicyResult>
{
    /// <summary>
    /// Column names are bound at run time, so a misspelt column or a value that does not fit its
    /// property shows up only when this method runs, not at compile time.
    /// </summary>
    private OsobaInfo ConvertDynamicRecord(dynamic record)
    {
        // Pesel is filled from the pesel_nip column, while Nip reads its own nip column. Both
        // address DTOs read the same four address columns.
        var info = new OsobaInfo
        {
            IdOsoby = record.id_osoba,
            Pesel = record.pesel_nip,
Nip = record.nip,
Regon = record.regon,
            IdAdresStaly = record.id_adres_staly,
            IdAdresTymczasowy = record.id_adres_tymczasowy,
            AdresStaly = new Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.AdresDto
{
    Miejscowosc = record.miejscowosc,
    Ulica = record.ulica,
    KodPocztowy = record.kod_pocztowy,
    NumerBudynkuLokalu = record.numer_budynku_lokalu
},
AdresTymczasowy = new Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.AdresDto
{
    Miejscowosc = record.miejscowosc,
    Ulica = record.ulica,
    KodPocztowy = record.kod_pocztowy,
    NumerBudynkuLokalu = record.numer_budynku_lokalu
}
        };
        // Runs after both addresses are assigned, so it sees the finished object.
        info.RemoveEmptyAddresses();
        return info;
    }
}
