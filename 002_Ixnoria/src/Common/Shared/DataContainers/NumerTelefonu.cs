/*
 * Plain settable holder of a phone number, its validity flag and an optional number type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class NumerTelefonu : INumerTelefonu
    {
        public virtual bool IsValid { get; set; }
        public virtual string Number { get; set; }
        public virtual ETypNumeruTelefonu? TypNumeru { get; set; }
    }
}
