/*
 * Adds three mutable lists, of Czynnosc, Skan and Pismo, to SprawaChildBase and exposes them
 * read-only through ICzynnosciData, with the interface views excluded from Json.NET by JsonIgnore.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class CzynnosciData : SprawaChildBase, ICzynnosciData
    {
        public virtual List<Czynnosc> Czynnosci { get; set; }
        public virtual List<Skan> Skany { get; set; }
        public virtual List<Pismo> Pisma { get; set; }
        
        /// <summary>
        /// Each view returns the same List object, not a copy, so it is null while the list is
        /// unset and reflects later edits.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<ICzynnosc> ICzynnosciData.Czynnosci => Czynnosci;
        [JsonIgnore]
        IReadOnlyList<IPismo> ICzynnosciData.Pisma => Pisma;
        [JsonIgnore]
        IReadOnlyList<ISkan> ICzynnosciData.Skany => Skany;
    }
}
