/*
 * Holds one KKRachunek record: number, bank name, flags, ids, an optional ETypBanku, an address
 * and EZajecia items. Copying goes through MakeClone, which clones the address and each EZajecia
 * item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKRachunek : Ixnoria.Common.Shared.Abstractions.ICloneable<KKRachunek>, ICloneable
    {
        public string NumerRachunku { get; set; }
        public string NazwaBankuInDataBase { get; set; }
        public bool IsActive { get; set; }
        public bool IsKontoZwrotow { get; set; }
        public int IdRachunku { get; set; }
        public int IdKonta { get; set; }
        public ETypBanku? Typ { get; set; } = null;
        public KKAdres Adres { get; set; }
        public IEnumerable<KKEZajecie> EZajecia { get; set; }

        public object Clone()
        {
            return MakeClone();
        }

        public KKRachunek MakeClone()
        {
            KKRachunek clone = (KKRachunek)MemberwiseClone();
            clone.Adres = Adres?.MakeClone();
            // ToList runs the clones once, so the copy holds a fixed list of new objects rather
            // than a deferred query. A null source leaves the clone's EZajecia null.
            clone.EZajecia = EZajecia?.Select(x => x.MakeClone()).ToList();
            return clone;
        }
    }
}
