/*
 * Carries a title id, a description and scan files for insertion, in a shape Newtonsoft.Json can
 * rebuild through the protected constructor and private setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Ixnoria.Overlord
{
    public class PlikSkanuDto : IPlikSkanuDto
    {
        private readonly byte[] _tresc;
        private readonly string _nazwaPliku;

        public PlikSkanuDto(byte[] tresc, string nazwaPliku)
        {
            _tresc = tresc;
            _nazwaPliku = nazwaPliku;
        }

        public byte[] Tresc => _tresc;
        public string NazwaPliku => _nazwaPliku;
    }

    [Serializable]
    public class InsertSkanTytuluDto : IInsertSkanyTytuluDto
    {
        /// <summary>
        /// Serves JSON deserialization and the public constructor, starting PlikiSkanow as an empty
        /// list so a payload without that property leaves it non-null.
        /// </summary>
        [JsonConstructor]
        protected InsertSkanTytuluDto()
        {
            PlikiSkanow = new List<PlikSkanuDto>();
        }

        public InsertSkanTytuluDto(int idTytulu, string opis, params (string nazwaPliku, byte[] trescPliku)[] plikiSkanow) : this()
        {
            IdTytulu = idTytulu;
            Opis = opis;
            // Tuples come as (name, content) but PlikSkanuDto's constructor takes content first,
            // hence the swapped arguments.
            PlikiSkanow = 
                plikiSkanow?.Select(x => new PlikSkanuDto(x.trescPliku, x.nazwaPliku)).ToListSafe(false);
        }

        [JsonProperty]
        public virtual int IdTytulu { get; private set; }
        [JsonProperty]
        public virtual string Opis { get; private set; }
        [JsonProperty]
        public virtual List<PlikSkanuDto> PlikiSkanow { get; private set; }

        IEnumerable<IPlikSkanuDto> IInsertSkanyTytuluDto.PlikiSkanow => PlikiSkanow;
    }
}
