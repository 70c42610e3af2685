/*
 * Plain data holders for a case and its debtors with phone and email, handed out through the
 * ISmartCase and ISmartDebtor interfaces.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Overlord.Abstractions.SmartSmsQueries
{
    public class SmartCase : ISmartCase, ISimpleSprawa
    {
        public int Id { get; set; }
        public ISygnaturaSprawy SygnaturaSprawy { get; set; }
        public EStanSprawy State { get; set; }
        public IEnumerable<SmartDebtor> Debtors { get; set; }
        /// <summary>
        /// Builds a new read-only list on every access, so callers get a snapshot; a null Debtors
        /// yields null, not an empty list.
        /// </summary>
        IReadOnlyCollection<ISmartDebtor> ISmartCase.Debtors => this.Debtors?.ToList().AsReadOnly();
    }
    public class SmartDebtor : GetDluznicySprawyInfoByIdentifiersQuery.DluznikInfo, ISmartDebtor
    {
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
    }
}
