/*
 * Tax and register identifiers for a person, plus a settable list of case ids.
 */
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IPersonalIdentification
{
    public List<int> IdSpraw { get; set; }
    public string Nip { get; }
    public string Pesel { get; }
    public string Regon { get; }
}
