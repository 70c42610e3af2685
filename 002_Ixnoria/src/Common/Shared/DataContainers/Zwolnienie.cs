/*
 * Holds an ETypZwolnienia type, an amount and a start date, with an end date that can be null, as
 * settable virtual properties behind IZwolnienie.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Zwolnienie : IZwolnienie
    {
        public virtual ETypZwolnienia TypZwolnienia { get; set; }
        public virtual decimal KwotaZwolnienia { get; set; }
        public virtual DateTime PoczatekObowiazywania { get; set; }
        public virtual DateTime? KoniecObowiazywania { get; set; }
    }
}
