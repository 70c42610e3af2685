/*
 * Holds a list of ERodzajEgzekucji, empty after construction, and exposes it read-only through
 * IRodzajOpisEgzekucji.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class RodzajOpisEgzekucji : IRodzajOpisEgzekucji
    {
        public virtual List<ERodzajEgzekucji> RodzajeEgzekucji { get; set; }

        [JsonIgnore]
        IReadOnlyList<ERodzajEgzekucji> IRodzajOpisEgzekucji.RodzajeEgzekucji => RodzajeEgzekucji;

        public RodzajOpisEgzekucji()
        {
            RodzajeEgzekucji = new List<ERodzajEgzekucji>();
        }
    }
}
