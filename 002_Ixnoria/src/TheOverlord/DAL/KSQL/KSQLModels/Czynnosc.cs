/*
 * Entity class for an activity row that is dated, named and coded, tied to an employee and
 * optionally to a case, with collections of related records and costs. Besides its mapped columns
 * it implements two history interfaces: one returns a short readable description, the other
 * returns JSON produced by FlatCopyCreator from this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Czynnosc : IKSQLMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {
        public Czynnosc()
        {
            Ksp = new HashSet<Ksp>();
            Pismo = new HashSet<Pismo>();
            Koszt = new HashSet<Koszt>();
        }

        [Column("Ident")]
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so an activity may be recorded with no case attached.
        /// </summary>
        public int? IdSprawy { get; set; }
        public int IdPracownika { get; set; }
        public int Kod { get; set; }
        public int StanCzynnosci { get; set; }
        public DateTime Data { get; set; }
        public string NazwaCzynnosci { get; set; }
        public DateTime DataZakl { get; set; }

        [IgnoreDuringCopying] public virtual Pracownik IdPracownikaNavigation { get; set; }
        [IgnoreDuringCopying] public virtual Sprawa IdSprawyNavigation { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<Ksp> Ksp { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<Pismo> Pismo { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<Koszt> Koszt { get; set; }
        /// <summary>
        /// NotMapped keeps this array out of the database mapping, so only code sets it. Unlike the
        /// collections, the constructor leaves it null.
        /// </summary>
        [NotMapped][IgnoreDuringCopying] public SkanowaneDokumenty[] SkanowaneDokumentynavigation { get; set; }

        #region IMelnotorDbHistoryable

        public string GetDescriptionForThirdPartyDbHistory()
        {
            // Interpolation formats Data with the current culture, and a null NazwaCzynnosci
            // yields an empty name, e.g. "Data: <date>; Nazwa czynność: ".
            return $"Data: {Data}; Nazwa czynność: {NazwaCzynnosci}";
        }

        #endregion

        #region IIxnoriaDbHistoryable

        public string GetJsonForIxnoriaDbHistory()
        {
            var json = FlatCopyCreator.SerializeFlatCopy(this);
            return json;
        }

        #endregion
    }
}
