using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using System.Runtime.Serialization;

namespace Ixnoria.Common.Shared.DataContainers;

/// <summary>
/// A mutable value type, so assigning it copies the whole thing. IsValid is stored as data here,
/// not computed from Number.
/// </summary>
public struct NumerTelefonu : INumerTelefonu
{
    [DataMember]
    public string Number { get; set; }

    [DataMember]
    public bool IsValid { get; set; }

    [DataMember]
    public ETypNumeruTelefonu? TypNumeru { get; set; }
}
