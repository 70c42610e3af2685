/*
 * ISimpleSprawa extended with its EStanSprawy state and the ISmartDebtor entries attached to it.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Abstractions.SmartSmsQueries;
public interface ISmartCase : ISimpleSprawa
{
    EStanSprawy State { get; }
    IReadOnlyCollection<ISmartDebtor> Debtors { get; }
}
