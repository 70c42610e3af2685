/*
 * Holds a small case record: an id, a signature and two optional dates. Read-only shortcuts expose
 * the signature's parts, or fallback values when there is no signature. The shared Comparer counts
 * two records as equal by signature alone and ignores id and dates.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.DataContainers
{

    public class TinySprawa : Abstractions.TheOverlord.ISygnatura, Abstractions.TheOverlord.IID, IIdentifiable<int>, ITinySprawa
    {
        public virtual int ID { get; set; } = -1;

        [JsonConverter(typeof(ConcreteTypeConverter<SygnaturaSprawy>))]
        public virtual ISygnaturaSprawy Sygnatura { get; set; }

        /// <summary>
        /// The derived shortcuts stay out of JSON. With no signature they give enum value 0, -1 for
        /// number and year, and null for the letter.
        /// </summary>
        [JsonIgnore]
        public virtual ETypSprawy Typ => Sygnatura?.TypSprawy ?? 0;

        [JsonIgnore]
        public virtual int Numer => Sygnatura?.NumerSprawy ?? -1;

        [JsonIgnore]
        public virtual int Rok => Sygnatura?.RokSprawy ?? -1;

        [JsonIgnore]
        public virtual string Litera => Sygnatura?.Postfix;

        public virtual DateTime? DataWniosku_aka_DataWplywu { get; set; }

        public virtual DateTime? DataZakonczenia { get; set; }

        int IIdentifiable<int>.Id => ID;
        Abstractions.Overlord.Common.ISygnaturaSprawy Abstractions.TheOverlord.ISygnatura.GetSygnatura() => Sygnatura;

        public static IEqualityComparer<TinySprawa> Comparer { get; } = new TinySprawaComparer();

        private class TinySprawaComparer : IEqualityComparer<TinySprawa>
        {
            public bool Equals(TinySprawa x, TinySprawa y)
            {
                if (x is null && y is null) return true;
                // Delegates to object.Equals, which for SygnaturaSprawy runs its full Equals over
                // type, number, year and letter rather than the looser ==.
                return x != null && y != null
                        ? object.Equals(x.Sygnatura, y.Sygnatura)
                        : false;
            }

            public int GetHashCode(TinySprawa obj)
            {
                // A null record and a record with a null signature hash differently, but the
                // second hashes to 0.
                return obj != null
                    ? obj.Sygnatura?.GetHashCode() ?? 0
                    : HashCode.Combine<TinySprawa>(null);
            }
        }
    }
}
