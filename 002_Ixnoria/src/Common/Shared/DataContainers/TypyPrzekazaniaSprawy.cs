/*
 * Struct pairing an ETypWszczeciaSprawy (TypOD) with an ETypPrzekazaniaSprawyDO (TypDO);
 * assignments copy both values.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
#nullable enable

namespace Ixnoria.Common.Shared.DataContainers
{
    public struct TypyPrzekazaniaSprawy
    {
        public ETypWszczeciaSprawy TypOD { get; set; }
        public ETypPrzekazaniaSprawyDO TypDO { get; set; }
    }
}
