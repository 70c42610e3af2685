/*
 * Defines the concrete letter type 5105 as a sealed subclass of the generic letter base. Its
 * content is Pismo5105Tresc, its sender is a Komornik and its recipient a Uczestnik. Construction
 * is internal and passes every argument to the base, and TypPisma reports
 * ETypPismaOgnivo.Pismo5105.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5105
{
    public sealed class Pismo5105 : PismoBase<Pismo5105Tresc, NadawcaPisma<Komornik>, AdresatPisma<Uczestnik>>
    {
        internal Pismo5105(NadawcaPisma<Komornik> nadawcaPisma, AdresatPisma<Uczestnik> adresatPisma, Pismo5105Tresc trescPisma, EWysylaneOdbierane wysylaneOdbieraneType, Guid idPisma, Guid? idPismaPowiazanego = null) : base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {
        }

        public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5105;
    }
}
