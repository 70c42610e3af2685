/*
 * Declares building RachunekBankowy values from KSQLKonto input, either one account or a List from
 * a sequence.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLRachunkiBankoweCreator
    {
        /// <summary>
        /// Both overloads take all KSQLBank entries plus the includeEzajecia and isLocalDbActive
        /// flags.
        /// </summary>
        RachunekBankowy CreateRachunekBankowy(KSQLKonto konto, IEnumerable<KSQLBank> allBanki, bool includeEzajecia, bool isLocalDbActive);
        List<RachunekBankowy> CreateRachunkiBankowe(IEnumerable<KSQLKonto> konta, IEnumerable<KSQLBank> allBanki, bool includeEzajecia, bool isLocalDbActive);
    }
}
