/*
 * Sets on a case whether it is a rewir case and which court is responsible, doing this twice and
 * independently: once from the debtors' database fields and once from their DBDLL fields. For each
 * source, only debtors with a non-blank court name count; a debtor flagged as rewir takes priority
 * over one flagged otherwise, and the first match in list order supplies the court. If no debtor
 * qualifies for a source, that source's fields on the case are left as they were.
 */
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.EntryPoint
{
public class SprawaZRewiruProcessor
{
    public void DetermineIFSprawaZRewiru(Sprawa repo)
    {
        // Returns without changes when the case, its participants or its debtor list is null, or
        // when the list is empty.
        if (repo?.Uczestnicy?.Dluznicy?.Any() != true) { return; }

        // Example: debtors [A: rewir false, court X; B: rewir true, court Y] give rewir = true and
        // court Y, even though A comes first.
        var dluznicyRewiru = repo.Uczestnicy.Dluznicy
            .Where(x => x.IsFromRewir_AccordingToDatabase == true
            && !String.IsNullOrWhiteSpace(x.NazwaSadu_AccordingToDatabase)).ToArray();
        var dluznicyZarzadu = repo.Uczestnicy.Dluznicy
            .Where(x => x.IsFromRewir_AccordingToDatabase == false
            && !String.IsNullOrWhiteSpace(x.NazwaSadu_AccordingToDatabase)).ToArray();

        // The DBDLL groups use only the DBDLL fields, so the two sources can end up with different
        // flags and courts.
        var dluznicyRewiruDLL = repo.Uczestnicy.Dluznicy
            .Where(x => x.IsFromRewir_AccordingToDBDLL == true
            && !String.IsNullOrWhiteSpace(x.NazwaSadu_AccordingToDBDLL)).ToArray();
        var dluznicyZarzaduDLL = repo.Uczestnicy.Dluznicy
            .Where(x => x.IsFromRewir_AccordingToDBDLL == false
            && !String.IsNullOrWhiteSpace(x.NazwaSadu_AccordingToDBDLL)).ToArray();


        if (dluznicyRewiru.Any())
        {
            repo.CzySprawaZRewiru_AccordingToDatabase = true;
            repo.SadWlasciwySprawy_AccordingToDatabase = dluznicyRewiru.First().NazwaSadu_AccordingToDatabase;
        }
        else if (dluznicyZarzadu.Any())
        {
            repo.CzySprawaZRewiru_AccordingToDatabase = false;
            repo.SadWlasciwySprawy_AccordingToDatabase = dluznicyZarzadu.First().NazwaSadu_AccordingToDatabase;
        }

        // This block runs whether or not the database block set anything.
        if (dluznicyRewiruDLL.Any())
        {
            repo.CzySprawaZRewiru_AccordingToDBDLL = true;
            repo.SadWlasciwySprawy_AccordingToDBDLL = dluznicyRewiruDLL.First().NazwaSadu_AccordingToDBDLL;
        }
        else if (dluznicyZarzaduDLL.Any())
        {
            repo.CzySprawaZRewiru_AccordingToDBDLL = false;
            repo.SadWlasciwySprawy_AccordingToDBDLL = dluznicyZarzaduDLL.First().NazwaSadu_AccordingToDBDLL;
        }
    }
}
}
