/*
 * Mutable description of one annotation written during a replace: its dates, kind, status, amount
 * and description, plus nullable IdPowiazanegoTytulu, IdKancelarii and IdAdnotacjiInEsad links.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Overlord
{
    public class ReplaceAdnotacjeItemDto : IReplaceAdnotacjeItemDto
    {
        public virtual int? IdPowiazanegoTytulu { get; set; }
        public virtual DateTime DataOdnotowania { get; set; }
        public virtual DateTime DataCzynnosci { get; set; }
        public virtual ERodzajCzynnosciAdnotacji RodzajCzynnosci { get; set; }
        public virtual EStatusAdnotacji Status { get; set; }
        /// <summary>
        /// Opis is the only reference property marked nullable.
        /// </summary>
        public virtual string? Opis { get; set; }
        public virtual double Kwota { get; set; }
        public virtual int? IdKancelarii { get; set; }
        public virtual int? IdAdnotacjiInEsad { get; set; }

    }
}
