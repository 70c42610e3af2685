/*
 * Entity for a Tytul record in the KSQL main database, with child collections of Kwota, Rata and
 * UwzgTytul. It gives its key through GetID, serializes a flat copy of itself for one history log
 * and builds a short text description for another. The navigation collections and the
 * scanned-document array are marked to be skipped during copying.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Tytul : IKSQLMainDbEntity, IThirdPartyDataDbEntity, IIxnoriaDbHistoryable, IMelnotorDbHistoryable
    {
        /// <summary>
        /// Kwota and UwzgTytul start as empty sets, but Rata is not set here and stays null until
        /// assigned.
        /// </summary>
        public Tytul()
        {
            Kwota = new HashSet<Kwota>();
            UwzgTytul = new HashSet<UwzgTytul>();
        }

        /// <summary>
        /// The ID property maps to the database column named ident.
        /// </summary>
        [Column("ident")]
        public int ID { get; set; }
        public DateTime DataTytulu { get; set; }
        public DateTime? DataKlauzuli { get; set; }
        public string NazwaTytulu { get; set; }
        public string SygnaturaTytulu { get; set; }
        public string SygnaturaKlauzuli { get; set; }
        public string EsadKodKlauzuli { get; set; }
        public int? TypTytulu { get; set; }
        public int? Uchylony { get; set; }
        public int? EsadIdTytulu { get; set; }
        public DateTime? DataWniosku { get; set; }
        public int? TylkoWaluta { get; set; }
        public int? Wykonany { get; set; }
        public int Referendarz { get; set; }
        public int? PrzeliczanieWalut { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<Kwota> Kwota { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<Rata> Rata { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<UwzgTytul> UwzgTytul { get; set; }

        /// <summary>
        /// NotMapped keeps this array out of the database mapping.
        /// </summary>
        [NotMapped]
        [IgnoreDuringCopying]
        public SkanowaneDokumenty[] SkanowaneDokumentynavigation { get; set; }

        public int GetID()
        {
            return ID;
        }

        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy(this);
        }

        public string GetDescriptionForThirdPartyDbHistory()
        {
            // Joins three fields with single spaces, and a null field adds an empty string, so
            // names A and B with a null SygnaturaKlauzuli give "A B ".
            return NazwaTytulu + " " + SygnaturaTytulu + " " + SygnaturaKlauzuli;
        }
    }
}
