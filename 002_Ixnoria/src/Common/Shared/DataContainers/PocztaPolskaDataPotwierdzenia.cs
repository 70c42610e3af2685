/*
 * Plain settable data holder implementing IPocztaPolskaDataPotwierdzenia: two integer ids,
 * IdSprawy and IdKopertoZwrotki, plus a DataPotwierdzenia timestamp.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using System;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class PocztaPolskaDataPotwierdzenia : IPocztaPolskaDataPotwierdzenia
    {
        public int IdSprawy { get; set; }

        public int IdKopertoZwrotki { get; set; }

        public DateTime DataPotwierdzenia { get; set; }
    }
}
