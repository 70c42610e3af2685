/*
 * A 5102 letter sent by a Komornik to a Uczestnik, carrying a Pismo5102Tresc body. Beyond what the
 * shared base stores, it adds only the ENazwaPisma5102 name, and it reports Pismo5102 as its type.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5102
{
    public sealed class Pismo5102
        : PismoBase<Pismo5102Tresc, NadawcaPisma<Komornik>, AdresatPisma<Uczestnik>>
    {
        private readonly ENazwaPisma5102 _nazwaPisma;

        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create the letter
        /// directly. idPismaPowiazanego defaults to null when no related letter is given.
        /// </summary>
        internal Pismo5102(NadawcaPisma<Komornik> nadawcaPisma,
            AdresatPisma<Uczestnik> adresatPisma,
            Pismo5102Tresc trescPisma,
            EWysylaneOdbierane wysylaneOdbieraneType,
            ENazwaPisma5102 nazwaPisma,
            Guid idPisma,
            Guid? idPismaPowiazanego = null) : 
            base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {
            _nazwaPisma = nazwaPisma;
        }

        public ENazwaPisma5102 NazwaPisma => _nazwaPisma;
        public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5102;
    }
}
