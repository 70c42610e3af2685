/*
 * Declares building Ezajecie values from KSQLEzajecie input, singly or as a List; both take an
 * associatedRachunek, so the account exists first.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLEzajecieCreator
    {
        List<Ezajecie> CreateEzajecia(IEnumerable<KSQLEzajecie> ksqlez, RachunekBankowy associatedRachunek);
        Ezajecie CreateEzajecie(KSQLEzajecie ksqlez, RachunekBankowy associatedRachunek);
    }
}
