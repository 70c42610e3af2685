/*
 * Letter header holding the place and the date the letter was drawn up; the constructor is
 * internal, so only code inside the assembly can create instances.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma
{
    using System;
    using Base;

    public sealed class NaglowekPisma : OgnivoEntity
    {
        private readonly string _miejscowosc;
        private readonly DateTime _dataSporzadzeniaPisma;

        internal NaglowekPisma(string miejscowosc, DateTime dataSporzadzeniaPisma) : base()
        {
            _miejscowosc = miejscowosc.GuardFromNull(nameof(miejscowosc));
            _dataSporzadzeniaPisma = dataSporzadzeniaPisma.GuardFromNull(nameof(dataSporzadzeniaPisma));
        }

        public string Miejscowosc => _miejscowosc;

        public DateTime DataSporzadzeniaPisma => _dataSporzadzeniaPisma;
    }
}
