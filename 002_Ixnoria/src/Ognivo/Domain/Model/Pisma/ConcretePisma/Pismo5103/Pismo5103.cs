/*
 * Defines a concrete letter whose sender is a Komornik-typed NadawcaPisma and whose addressee is
 * an Uczestnik, with Pismo5103Tresc as its content; it passes its parts to PismoBase and reports
 * its type code.
 */
using System;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5103
{
    public sealed class Pismo5103 : PismoBase<
        Pismo5103Tresc, 
        NadawcaPisma<Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik>, 
        AdresatPisma<Uczestnik>>
    {
        /// <summary>
        /// Internal, so only code in this assembly can create one; idPismaPowiazanego is null when
        /// it is omitted.
        /// </summary>
        internal Pismo5103(
            NadawcaPisma<Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik> nadawcaPisma, 
            AdresatPisma<Uczestnik> adresatPisma, 
            Pismo5103Tresc trescPisma,
            EWysylaneOdbierane wysylaneOdbieraneType,
            Guid idPisma, 
            Guid? idPismaPowiazanego = null) : base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {
        }

        /// <summary>
        /// Fixed per class: every Pismo5103 reports ETypPismaOgnivo.Pismo5103 whatever its
        /// contents.
        /// </summary>
        public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5103;
    }
}
