/*
 * An entity for one addressee of a letter: nullable keys to the letter, an employee, a participant
 * and a cost, plus its own copy of the name lines, postal address, country, dispatch date, postage
 * costs and posting number. Every navigation property carries IgnoreDuringCopying, while the
 * scalar columns do not. It implements two history interfaces, and its JSON history entry comes
 * from FlatCopyCreator.
 */
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class AdresatPisma : IKSQLMainDbEntity, IThirdPartyDataDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
    {
        /// <summary>
        /// Zwrotka starts as an empty set, so a newly built addressee has a non-null collection
        /// that returned items can be added to at once.
        /// </summary>
        public AdresatPisma()
        {
            Zwrotka = new HashSet<Zwrotka>();
        }

        [Column("Ident")]
        public int ID { get; set; }

        /// <summary>
        /// These keys are nullable, so an addressee may exist without a letter, employee or
        /// participant.
        /// </summary>
        public int? IdPisma { get; set; }
        public int? IdKmo { get; set; }
        public int? IdPracownika { get; set; }
        public int? IdUczestnika { get; set; }
        public int TypListu { get; set; }
        public int TypAdresata { get; set; }
        public int Oryginal { get; set; }
        public string? Nazwa1 { get; set; }
        public string? Nazwa2 { get; set; }
        public string? Nazwa3 { get; set; }
        public string? Ulica { get; set; }
        public string? NrDomu { get; set; }
        public string? NrMieszkania { get; set; }
        public string? Miejscowosc { get; set; }
        public string? KodPocztowy { get; set; }
        public string? Poczta { get; set; }
        public DateTime? DataWyslania { get; set; }
        public decimal? KosztPobrany { get; set; }
        public decimal? KosztPorto { get; set; }
        public int? IdKosztu { get; set; }
        public DateTime? DataZakl { get; set; }
        public int? KodZagraniczny { get; set; }
        public string? Kraj { get; set; }
        public string? NrNadania { get; set; }

        [IgnoreDuringCopying]
        public virtual Pismo? IdPismaNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Pracownik? IdPracownikaNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Uczestnik? IdUczestnikaNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<Zwrotka>? Zwrotka { get; set; }
        [IgnoreDuringCopying]
        public virtual Koszt? IdKosztuNavigation { get; set; }
        /// <summary>
        /// NotMapped keeps this array out of the table mapping, so it is null unless other code
        /// fills it after loading.
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public SkanowaneDokumenty[]? SkanowaneDokumentynavigation { get; set; }

        public string GetDescriptionForThirdPartyDbHistory()
        {
            return "";
        }

        /// <summary>
        /// Builds the history JSON by handing this instance to FlatCopyCreator.SerializeFlatCopy.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
