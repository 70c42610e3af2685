/*
 * Holds one history row as a flat set of nullable values, and provides a JSON form of itself for
 * history logging through the Ixnoria history interface. It has no behaviour beyond that
 * serialization.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModelsHIST
{
    public partial class HistoriaModyfikacjiPozycji : IKKHistDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {
        /// <summary>
        /// Only the key carries an explicit column name. Every other property in this file has no
        /// mapping attribute.
        /// </summary>
        [Column("id")]
        public int ID { get; set; }
        public String? Opis { get; set; }
        public DateTime? DataZmiany { get; set; }
        public int? IdSprawy { get; set; }
        public Int16? TypSprawy { get; set; }
        public String? NumerSprawy { get; set; }
        public int? Stanowisko { get; set; }
        public String? SymbolPracownik { get; set; }
        public String? Nazwa1 { get; set; }
        public String? Nazwa2 { get; set; }
        public Int16? TypModyfikacji { get; set; }
        public Int32? IdDluznika { get; set; }

        public string GetJsonForIxnoriaDbHistory()
        {
            return (FlatCopyCreator.SerializeFlatCopy(this));
        }
    }
}
