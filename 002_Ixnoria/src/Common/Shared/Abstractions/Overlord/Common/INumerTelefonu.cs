/*
 * A phone number with a validity flag and an optional type; all members are settable.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface INumerTelefonu
{
    public bool IsValid { get; set; }
    public string Number { get; set; }
    public ETypNumeruTelefonu? TypNumeru { get; set; }
}
