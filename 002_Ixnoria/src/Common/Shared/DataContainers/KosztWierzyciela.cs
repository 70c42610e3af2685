/*
 * An amount paired with a list of cost kinds, exposed through its interface as a read-only list;
 * the constructor makes sure the list starts empty, never null.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KosztWierzyciela : IKosztWierzyciela
    {
        public KosztWierzyciela()
        {
            RodzajKosztu = new List<RodzajKosztu>();
        }

        public virtual decimal Kwota { get; set; }
        public virtual List<RodzajKosztu> RodzajKosztu { get; set; }

        [JsonIgnore]
        IReadOnlyList<IRodzajKosztu> IKosztWierzyciela.RodzajKosztu => RodzajKosztu;
    }
}
