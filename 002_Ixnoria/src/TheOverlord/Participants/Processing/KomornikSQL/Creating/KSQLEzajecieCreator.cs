/*
 * Maps KSQLEzajecie records to Ezajecie objects tied to a given bank account. The bank identifier
 * comes from the account's settlement number. The bank name comes from the IDB value, or from the
 * database value when the IDB value is blank.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLEzajecieCreator : IKSQLEzajecieCreator
{
    public Ezajecie CreateEzajecie(KSQLEzajecie ksqlez, RachunekBankowy associatedRachunek)
    {
        if(ksqlez == null || associatedRachunek == null)
            return null;

        string nazwaBanku = string.IsNullOrWhiteSpace(associatedRachunek.NazwaBankuFromIDB) ? associatedRachunek.NazwaBankuFromDatabase : associatedRachunek.NazwaBankuFromIDB;
        Ezajecie ret = new()
        {
            Id = ksqlez.Ident,

            KodOgnivo = ksqlez.KodOgnivo,
            GuidPisma = ksqlez.Guid,
            IsIdentyfikatorBankuCorrect = true,

            NazwaBanku = nazwaBanku,
            DataUtworzenia = null,
            DataWyslania = ksqlez.DataWyslania,
            DataNotyfikacji = ksqlez.DataNotyfikacji,
            GuidPismaPowiazanego = null,
            IdentyfikatorBanku = associatedRachunek.NumerRozliczeniowy,
            NumerReferencyjny = null,
            
            ParentRachunekBankowy = associatedRachunek
        };
        // Falls back to Pismo5101 when the expression yields null, as it does when TypPisma is
        // null.
        ret.TypPisma = ksqlez.TypPisma?.ParseCode() ?? ETypPismaOgnivo.Pismo5101;

        return ret;
    }

    public List<Ezajecie> CreateEzajecia(IEnumerable<KSQLEzajecie> ksqlez, RachunekBankowy associatedRachunek)
    {
        // A null collection gives an empty list. CreateEzajecie returns null for null records or a
        // null account, and those results are filtered out, so a null account yields an empty
        // list.
        return ksqlez?.Select(x=>CreateEzajecie(x, associatedRachunek)).Where(x=>x != null).ToList() ?? new List<Ezajecie>();
    }
}
