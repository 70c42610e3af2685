/*
 * Holds the parts every letter shares: sender, addressee, content, direction, its own id and an
 * optional related id. All of these are set once, in the constructor. The only later state is
 * KodOgnivo, which ApplyKodOgnivo sets. The generic subclass receives the same arguments and keeps
 * typed copies, so the same objects come back under their specific types.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase 
{    
    /// <summary>
    /// This constructor does no null checks; it stores whatever it is given.
    /// </summary>
    public abstract class PismoBase : OgnivoEntity
    {
        private readonly NadawcaPisma _nadawcaPisma;
        private readonly AdresatPisma _adresatPisma;
        private readonly TrescPismaBase _trescPisma;
        private readonly EWysylaneOdbierane _wysylaneOdbierane;
        private readonly Guid _idPisma;
        private readonly Guid? _idPismaPowiazanego;
        /// <summary>
        /// This is the only field that is not readonly; it keeps its default value until
        /// ApplyKodOgnivo is called.
        /// </summary>
        private KodOgnivo _kodOgnivo;

        protected PismoBase(NadawcaPisma nadawcaPisma, AdresatPisma adresatPisma, TrescPismaBase trescPisma, EWysylaneOdbierane wysylaneOdbieraneType, Guid idPisma, Guid? idPismaPowiazanego = null)
        {
            _nadawcaPisma = nadawcaPisma;
            _adresatPisma = adresatPisma;
            _trescPisma = trescPisma;
            _wysylaneOdbierane = wysylaneOdbieraneType;
            _idPisma = idPisma;
            _idPismaPowiazanego = idPismaPowiazanego;
        }

        public abstract ETypPismaOgnivo TypPisma { get; }
        public NadawcaPisma NadawcaPisma => _nadawcaPisma;
        public AdresatPisma AdresatPisma => _adresatPisma;
        public TrescPismaBase TrescPisma => _trescPisma;
        public EWysylaneOdbierane WysylaneOdbieraneType => _wysylaneOdbierane;
        public Guid IdPisma => _idPisma;
        public Guid? IdPismaPowiazanego => _idPismaPowiazanego;
        public KodOgnivo KodOgnivo { get => _kodOgnivo; private set => _kodOgnivo = value; }

        /// <summary>
        /// Each call overwrites the previous code, so the last value applied is the one kept.
        /// </summary>
        public void ApplyKodOgnivo(KodOgnivo kodOgnivo)
        {
            KodOgnivo = kodOgnivo;
        }
    }   

    public abstract class PismoBase<TTrescPisma, TNadawcaPisma, TAdresatPisma> : PismoBase where TTrescPisma : TrescPismaBase
                                                                                           where TNadawcaPisma : NadawcaPisma
                                                                                           where TAdresatPisma : AdresatPisma
    {
        /// <summary>
        /// These fields refer to the same objects the base stores, because the constructor passes
        /// the same arguments to both.
        /// </summary>
        private readonly TNadawcaPisma _nadawcaPisma;
        private readonly TAdresatPisma _adresatPisma;
        private readonly TTrescPisma _trescPisma;

        protected PismoBase(TNadawcaPisma nadawcaPisma, TAdresatPisma adresatPisma, TTrescPisma trescPisma, EWysylaneOdbierane wysylaneOdbieraneType, Guid idPisma, Guid? idPismaPowiazanego = null) : base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {
            _nadawcaPisma = nadawcaPisma;
            _adresatPisma = adresatPisma;
            _trescPisma = trescPisma;
        }

        /// <summary>
        /// The new properties hide the base ones. Code that sees the generic type gets the specific
        /// types, while code working through PismoBase gets the base types, with the same
        /// underlying objects in both cases.
        /// </summary>
        public new TNadawcaPisma NadawcaPisma => _nadawcaPisma;
        public new TAdresatPisma AdresatPisma => _adresatPisma;
        public new TTrescPisma TrescPisma => _trescPisma;
    }
}
