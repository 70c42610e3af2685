/*
 * Describes one koszt egzekucyjny entry as a record that outside code can only read. All values
 * are set once in the constructor, where the sequences are passed through ToArraySafe. The
 * properties have private setters and the EDBValue sits in a readonly field. Every clone path
 * leads to MakeClone, which rebuilds the entry through the same constructor.
 */
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class SingleKosztEgzekucyjnyInfo : ISingleKosztEgzekucyjnyInfo, ICloneable<SingleKosztEgzekucyjnyInfo>, ICloneable<ISingleKosztEgzekucyjnyInfo>
    {
        private readonly EDBValue type;

        public SingleKosztEgzekucyjnyInfo(EDBValue type, IEnumerable<int> artykuly_aka_kody, IEnumerable<int> idPrzepis, EUstawa domyslnaUstawa, EWgOe typKwoty, IEnumerable<EUstawa> dodatkoweUstawy, int order)
        {
            this.type = type;
            Artykuly_aka_kody = artykuly_aka_kody.ToArraySafe();
            IdPrzepis = idPrzepis.ToArraySafe();
            DomyslnaUstawa = domyslnaUstawa;
            DodatkoweUstawy = dodatkoweUstawy.ToArraySafe();
            Order = order;
            TypKwoty = typKwoty;
        }

        public EDBValue Type { get { return type; } }

        public IReadOnlyList<int> Artykuly_aka_kody { get; private set; }

        public IReadOnlyList<int> IdPrzepis { get; private set; }

        public int Order { get; private set; }

        public EWgOe TypKwoty { get; private set; }

        public EUstawa DomyslnaUstawa { get;  private set; }

        public IReadOnlyList<EUstawa> DodatkoweUstawy { get; private set; }

        /// <summary>
        /// Lets callers holding the interface get a clone through the typed MakeClone, so both
        /// interface views and Clone share one path.
        /// </summary>
        ISingleKosztEgzekucyjnyInfo ICloneable<ISingleKosztEgzekucyjnyInfo>.MakeClone() => MakeClone();

        public SingleKosztEgzekucyjnyInfo MakeClone()
        {
            // Hands the current lists back to the constructor, so they go through ToArraySafe
            // again, just as when the entry was first built.
            var result = new SingleKosztEgzekucyjnyInfo(Type, Artykuly_aka_kody, IdPrzepis, DomyslnaUstawa, TypKwoty, DodatkoweUstawy, Order);

            return result;
        }

        public object Clone() => MakeClone();
    }
}
