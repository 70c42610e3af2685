/*
 * Base for letter content that holds four required parts: the header, the letter marking, the
 * sender data and the addressee data. Each part is checked in the constructor and is exposed
 * read-only afterwards.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase
{
    public abstract class TrescPismaBase : OgnivoEntity
    {
        private readonly NaglowekPisma _naglowek;
        private readonly OznaczeniePisma _oznaczenie;
        private readonly DaneNadawcy _daneNadawcy;
        private readonly DaneAdresata _daneAdresata;

        protected TrescPismaBase(NaglowekPisma naglowek, OznaczeniePisma oznaczenie, DaneNadawcy daneNadawcy, DaneAdresata daneAdresata)
        {
            // Each part is passed through GuardFromNull with its parameter name, and the value it
            // returns is the one stored.
            _naglowek = naglowek.GuardFromNull(nameof(naglowek));
            _oznaczenie = oznaczenie.GuardFromNull(nameof(oznaczenie));
            _daneNadawcy = daneNadawcy.GuardFromNull(nameof(daneNadawcy));
            _daneAdresata = daneAdresata.GuardFromNull(nameof(daneAdresata));
        }

        public NaglowekPisma Naglowek => _naglowek;
        public OznaczeniePisma Oznaczenie => _oznaczenie;
        public DaneNadawcy DaneNadawcy => _daneNadawcy;
        public DaneAdresata DaneAdresata => _daneAdresata;
    }
}
