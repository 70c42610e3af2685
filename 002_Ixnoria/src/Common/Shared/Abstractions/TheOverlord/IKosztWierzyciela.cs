/*
 * A creditor cost: one amount with a read-only list of cost kinds.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKosztWierzyciela
{
    public decimal Kwota { get; }
    public IReadOnlyList<IRodzajKosztu> RodzajKosztu { get; }
}
