/*
 * Adds one third-party debtor from the command input to a case and returns a status record for it.
 * The input's type list is converted first, and then existing persons are looked up by PESEL, NIP
 * and REGON. If one of them is already a third debtor in the case, nothing is written. Otherwise
 * an existing person is chosen by how its permanent or temporary address compares with the input
 * address, or a new person is created, and that person is linked as a third debtor. Each step is
 * logged to reportBuilder, and the same context, history transaction and history operation list
 * are passed to every helper that writes.
 */
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

internal partial class CompleteTrzeciodluznicyCommandHandler :
  KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
{
  private async Task<TrzeciodluznikResult> AddTrzeciodluznikAsync(
    IDbOperationContext context,
    IKKHistoryTransaction historyTransaction,
    List<Func<Task>> historyOperationsList,
    string mainDbVersion,
    SygnaturaSprawy sprawa,
    CompleteTrzeciodluznicyCommand command,
    ITrzeciodluznikInput trzeciodluznik,
    DateTime now,
    ReportBuilder reportBuilder,
    IEnumerable<Osoby> uczestnicyTrzeciodluznikowInSprawa)
  {
    // Result starts as Added and is changed only on the two early returns. The input's identifiers
    // are echoed into the result.
    var res = new TrzeciodluznikResult
    {
      Result = ETrzeciodluznikResult.Added,
      KodUbezpieczenia = trzeciodluznik.KodUbezpieczenia,
      Pesel = trzeciodluznik.Pesel,
      Nip = trzeciodluznik.Nip,
      Regon = trzeciodluznik.Regon
    };

    // Null identifiers are printed as the literal "NULL", and a null type list is printed as an
    // empty join.
    var nameForReport =
      $"{trzeciodluznik.Nazwa}, " +
      $"Pesel: {trzeciodluznik.Pesel ?? "NULL"}, " +
      $"Nip: {trzeciodluznik.Nip ?? "NULL"}, " +
      $"Regon: {trzeciodluznik.Regon ?? "NULL"}, " +
      $"TypyTrzeciodluznika: {string.Join(", ", trzeciodluznik.TypyTrzeciodluznika ?? Array.Empty<Domain.SprawyKomornicze.ETypTrzeciodluznika>())}" +
      "...";

    reportBuilder.AppendLine($"Dodawanie osoby {nameForReport}");

    var typTrzeciodluznika = ConvertTypTrzeciodluznika(trzeciodluznik.TypyTrzeciodluznika);
    // A null conversion means the type combination is not handled. The method returns before any
    // lookup or insert, so nothing is written for this input.
    if (typTrzeciodluznika is null)
    {
      reportBuilder.AppendLine($"Nie obsługiwany TypTrzeciodluznika dla: {nameForReport}");
      res.Result = ETrzeciodluznikResult.UnsupportedTypTrzeciodluznika;
      return res;
    }

    var peselString = trzeciodluznik.Pesel;
    var nipString = trzeciodluznik.Nip;
    var regonString = trzeciodluznik.Regon;
    // The PESEL status is computed up front but is used only when a new person has to be created.
    var peselStatus = _peselValidator.Validate(peselString);

    reportBuilder.AppendLine("Sprawdzam, czy istnieje już uczestnik...");

    var uczestnicy = await GetUczestnicyByIdentifiers(context, peselString, nipString, regonString);

    // This matches a person already linked to the case (Osoby.Id) with a person found by
    // identifier (IdOsoby). Any single match is enough to skip the input as AlreadyInSprawa.
    if (uczestnicyTrzeciodluznikowInSprawa.Join(uczestnicy, x => x.Id, y => y.IdOsoby, (x, y) => (x, y)).Any())
    {
      reportBuilder.AppendLine($"Uczestnik jest już dodany do sprawy, pomijam dodawanie: {nameForReport}");
      res.Result = ETrzeciodluznikResult.AlreadyInSprawa;
      return res;
    }

    reportBuilder.AppendLine("Sprawdzam istniejące adresy...");

    // Each found person's permanent and temporary addresses are compared with the input address.
    // Both results are kept so the branches below can rank candidates.
    var foundAddresses = uczestnicy.Select(x => (uczestnik: x, adresComparisonResult: (trzeciodluznik.Adres, x.AdresStaly).PorownajAdresy(), tymczasowyAdresComparisonResult: (trzeciodluznik.Adres, x.AdresTymczasowy).PorownajAdresy())).ToArray();

    var sameAdresStaly = foundAddresses.Where(x => x.adresComparisonResult == AdresComparisonResult.Same).Select(x => x.uczestnik).ToArray();
    var sameAdresTymczasowy = foundAddresses.Where(x => x.tymczasowyAdresComparisonResult == AdresComparisonResult.Same).Select(x => x.uczestnik).ToArray();
    var containsAdresStaly = foundAddresses.Where(x => x.adresComparisonResult == AdresComparisonResult.ContainsOtherAdres).Select(x => x.uczestnik).ToArray();
    var containsAdresTymczasowy = foundAddresses.Where(x => x.tymczasowyAdresComparisonResult == AdresComparisonResult.ContainsOtherAdres).Select(x => x.uczestnik).ToArray();
    var containedByAdresStaly = foundAddresses.Where(x => x.adresComparisonResult == AdresComparisonResult.ContainedByOtherAdres).Select(x => x.uczestnik).ToArray();
    var containedByAdresTymczasowy = foundAddresses.Where(x => x.tymczasowyAdresComparisonResult == AdresComparisonResult.ContainedByOtherAdres).Select(x => x.uczestnik).ToArray();

    // Candidates are tried in a fixed priority: same permanent, same temporary, permanent
    // containing the input, temporary containing it, permanent contained by it, then temporary
    // contained by it. The first person in the first non-empty group wins. For example, if person
    // A's permanent address contains the input and person B's temporary address is the same, B is
    // chosen.
    OsobaInfo? uczestnik = null;
    if (sameAdresStaly.Any())
    {
      reportBuilder.AppendLine("Znaleziono uczestnika na podstawie id osoby i wspólnego adresu stałego.");
      uczestnik = sameAdresStaly.First();
    }
    else if (sameAdresTymczasowy.Any())
    {
      reportBuilder.AppendLine("Znaleziono uczestnika na podstawie id osoby i wspólnego adresu tymczasowego.");
      uczestnik = sameAdresTymczasowy.First();
    }
    else if (containsAdresStaly.Any())
    {
      reportBuilder.AppendLine("Znaleziono uczestnika na podstawie id osoby i innego adresu stałego który jest nadzbiorem.");
      uczestnik = containsAdresStaly.First();
    }
    else if (containsAdresTymczasowy.Any())
    {
      reportBuilder.AppendLine("Znaleziono uczestnika na podstawie id osoby i innego tymczasowego adresu który jest nadzbiorem.");

      uczestnik = containsAdresTymczasowy.First();
    }
    else if (containedByAdresStaly.Any())
    {
      reportBuilder.AppendLine("Znaleziono uczestnika na podstawie id osoby i innego adresu stałego który jest podzbiorem.");

      uczestnik = containedByAdresStaly.First();
      // When the stored address is only a subset of the input, that matched address row is passed
      // to UpdateAdresOsobyAsync. Only these two subset branches update an address.
      await UpdateAdresOsobyAsync(mainDbVersion, context, historyTransaction, historyOperationsList, now, sprawa, trzeciodluznik, uczestnik.IdAdresStaly!.Value);
    }
    else if (containedByAdresTymczasowy.Any())
    {
      reportBuilder.AppendLine("Znaleziono uczestnika na podstawie id osoby i innego tymczasowego adresu który jest podzbiorem.");
      uczestnik = containedByAdresTymczasowy.First();
      await UpdateAdresOsobyAsync(mainDbVersion, context, historyTransaction, historyOperationsList, now, sprawa, trzeciodluznik, uczestnik.IdAdresTymczasowy!.Value);
    }

    // A new person is created when no identifier match was found, or when every found address
    // compared as something other than the three handled results.
    if (uczestnik is null)
    {
      reportBuilder.AppendLine("Nie znaleziono uczestnika na podstawie id osoby i adresów, mogący być uczestnikiem - dodaję nowego...");

      var (row, daneOsoby, adres, osoba) = await CreateAndInsertUczestnikAsync(
        trzeciodluznik.Adres,
        trzeciodluznik.Nazwa,
        peselStatus,
        now,
        peselString,
        nipString,
        regonString,
        context,
        historyTransaction,
        historyOperationsList,
        mainDbVersion,
        sprawa,
        command.IdDluznika,
        typTrzeciodluznika.Value);

      uczestnik = osoba;
    }

    reportBuilder.AppendLine("Dodaję uczestnika do sprawy jako 3 dłużnika...");

    // The link uses the case and debtor ids from the command and the IdOsoby of either the reused
    // person or the new one.
    var row3Dluznik = await CreateAndInsert3DluznikAsync(
      command.IdSprawy,
      command.IdDluznika,
      uczestnik.IdOsoby,
      now,
      context,
      historyTransaction,
      historyOperationsList,
      mainDbVersion,
      sprawa,
      trzeciodluznik.KodUbezpieczenia);

    // The result stays Added whether an existing person was reused or a new one was created.
    return res;
  }
}
