/*
 * Defines the common shape of a party's identifiers: PESEL and NIP kept as optional strings, plus
 * an optional group of other identifiers. It also holds the concrete IdentyfikatoryKomornicze type
 * and its builder. The concrete type adds no rules of its own, so any combination of values is
 * accepted, including none. Its builder can be created only through the static factory, because
 * the constructor is private.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    using Base;
    using Utils;

    public abstract class IdentyfikatoryBase : OgnivoEntity
    {
        private readonly Maybe<string> _pESEL;
        private readonly Maybe<string> _nIP;
        private readonly Maybe<InneIdentyfikatory> _inneIdentyfikatory;

        protected IdentyfikatoryBase(
            string pESEL = null,
            string nIP = null,
            InneIdentyfikatory inneIdentyfikatory = null) : base()
        {
            // NullIfEmpty is applied before wrapping, so an empty string is treated like a missing
            // value; InneIdentyfikatory gets no such step.
            _pESEL = HelperExtensions.NullIfEmpty(pESEL).ToMaybe();
            _nIP = HelperExtensions.NullIfEmpty(nIP).ToMaybe();
            _inneIdentyfikatory = inneIdentyfikatory.ToMaybe();
        }

        public Maybe<string> PESEL => _pESEL;

        public Maybe<string> NIP => _nIP;

        /// <summary>
        /// True only when both PESEL and NIP are absent. Other identifiers are not considered, so
        /// an object that holds only InneIdentyfikatory still returns true.
        /// </summary>
        public bool NiePosiadaPESELiNIP => PESEL.IsEmpty && NIP.IsEmpty;

        public Maybe<InneIdentyfikatory> InneIdentyfikatory => _inneIdentyfikatory;
    }

    public sealed class IdentyfikatoryKomornicze : IdentyfikatoryBase
    {
        public IdentyfikatoryKomornicze(
            string pESEL = null,
            string nIP = null,
            InneIdentyfikatory inneIdentyfikatory = null) : base(pESEL, nIP, inneIdentyfikatory)
        {
        }
    }

    internal sealed class IdentyfikatoryKomorniczeBuilder<TParentBuilder> :
        IdentyfikatoryBuilderBase<IdentyfikatoryKomornicze, TParentBuilder>
    {
        public static IdentyfikatoryKomorniczeBuilder<TParentBuilder> StartBuildingIdentyfikatoryKomornicze(
            TParentBuilder parentBuilder) =>
            new IdentyfikatoryKomorniczeBuilder<TParentBuilder>(parentBuilder);

        private IdentyfikatoryKomorniczeBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }
    }
}
