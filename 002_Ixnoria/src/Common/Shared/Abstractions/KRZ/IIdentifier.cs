/*
 * An identifier: a settable text value with a read-only type and validity flag.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.KRZ;

public interface IIdentifier
{
    public string Value { get; set; }
    public EIdentifierType Type { get; }
    public bool IsValid { get; }
}
