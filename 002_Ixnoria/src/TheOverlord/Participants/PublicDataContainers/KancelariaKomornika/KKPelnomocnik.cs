/*
 * Holds KKPelnomocnik data: ids, optional codes, an end date and a KKOsoba, with CzyjPelnomocnik
 * set to Dluznik or Wierzyciel.
 */
using System;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKPelnomocnik : Ixnoria.Common.Shared.Abstractions.ICloneable<KKPelnomocnik>, ICloneable
    {
        public enum ECzyjPelnomocnik { Dluznik = 0, Wierzyciel = 1 }

        public int IdPelnomocnika { get; set; } = -1;
        public int Id_dluznika_or_wierzyciela { get; set; }
        public int? TypPelnomocnika { get; set; }
        public ECzyjPelnomocnik CzyjPelnomocnik { get; set; }
        public int? SkadPieniadze { get; set; }
        public DateTime? DataKoncaReprezentowania { get; set; }
        public KKOsoba Osoba { get; set; }


        public object Clone()
        {
            return MakeClone();
        }

        public KKPelnomocnik MakeClone()
        {
            // This is a shallow copy only. The clone and the source share the same Osoba instance,
            // so an edit to that person made through one is seen through the other.
            return (KKPelnomocnik)MemberwiseClone();
        }
    }
}
