/*
 * Holds PESEL, NIP and REGON passed through MakeOnlyDigits, with null inputs stored as empty
 * strings, plus a settable list of case ids that starts empty.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Utils.ExtensionMethods;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.DataContainers;

public class PersonalIdentification : IPersonalIdentification
{
    public PersonalIdentification(string pesel, string nip, string regon)
    {
        IdSpraw = new List<int>();
        Pesel = pesel?.MakeOnlyDigits() ?? string.Empty;
        Nip = nip?.MakeOnlyDigits() ?? string.Empty;
        Regon = regon?.MakeOnlyDigits() ?? string.Empty;
    }

    public string Pesel { get; }
    public string Nip { get; }
    public string Regon { get; }
    public List<int> IdSpraw { get; set; }
}
