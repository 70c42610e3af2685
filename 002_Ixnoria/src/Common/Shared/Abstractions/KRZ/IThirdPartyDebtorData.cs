/*
 * Debtor data from a third party: three name parts, a debtor type, and a settable array of
 * identifiers. The get methods return a full name, a first name or a last name; how these come
 * from the parts is left to implementations.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.KRZ;

public interface IThirdPartyDebtorData
{
    public string Name1 { get; }
    public string Name2 { get; }
    public string Name3 { get; }
    public EKRZDebtorType Type { get; }
    public IIdentifier[] Identifiers { get; set; }
    public string GetDebtorName();
    public string GetFirstName();
    public string GetLastName();
}
