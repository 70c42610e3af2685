/*
 * Postal address record whose fields are all strings or a nullable int. It can be copied through
 * both the generic and the non-generic clone interface, and the non-generic Clone returns the same
 * copy as MakeClone, boxed as object.
 */
using System;

using Ixnoria.Common.Shared.Abstractions;

using Optional;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    [Serializable]
    public class KKAdres : ICloneable<KKAdres>, ICloneable
    {
        public int? SkrotLokacji { get; set; }
        public string Ulica { get; set; }
        public string NumerBudynku { get; set; }
        public string NumerLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }

        public object Clone()
        {
            return this.MakeClone();
        }

        public KKAdres MakeClone()
        {
            // The shallow member copy is enough here because every field is a string or an int?,
            // so the copy shares nothing mutable with the original.
            return (KKAdres)this.MemberwiseClone();
        }
    }
}
