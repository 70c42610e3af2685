/*
 * Settable holder for one cost entry implementing IRodzajKosztu: a KwotaTyp string defaulting to
 * empty, a decimal KwotaKosztu and an EDBValue RodzajeKosztu.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using EnumsNET;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class RodzajKosztu : IRodzajKosztu
    {
        public virtual string KwotaTyp { get; set; } = string.Empty;
        public virtual decimal KwotaKosztu { get; set; }
        public virtual EDBValue RodzajeKosztu { get; set; }
    }
}
