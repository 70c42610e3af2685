/*
 * Models a set of up to eight optional amount components and how they are built.
 * NaleznosciKMSBuilder records simple PLN amounts as named parameters as soon as they are added.
 * Amounts split by currency go through child KwotaZRozbiciemWalutowymBuilder instances, which are
 * only built when Build runs. Build adds each started child's result as a parameter and then hands
 * off to the base builder, which returns NaleznosciKMS. Its constructor wraps every argument with
 * ToMaybe and validates only after all eight fields are set.
 */
using System;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Utils;
using JetBrains.Annotations;
using NodaMoney;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci
{
    public sealed class NaleznosciKMS : OgnivoEntity
    {
        /// <summary>
        /// Components split by currency use KwotaZRozbiciemWalutowym. IsValid reads every component
        /// through its property and tests presence with HasValue.
        /// </summary>
        private readonly Maybe<KwotaZRozbiciemWalutowym> _grzywny;
        private readonly Maybe<KwotaZRozbiciemWalutowym> _karyPieniezne;
        private readonly Maybe<KwotaZRozbiciemWalutowym> _oplatyIKosztyPostepowania;
        private readonly Maybe<KwotaZRozbiciemWalutowym> _kosztyPoprzedniejEgzekucji;
        /// <summary>
        /// The enforcement fee is the only component with a separate VAT amount, and IsValid adds
        /// both parts.
        /// </summary>
        private readonly Maybe<KwotaPLNiVAT> _oplataEgzekucyjna;
        private readonly Maybe<KwotaZRozbiciemWalutowym> _kosztyZastepstwaWEgzekucji;
        private readonly Maybe<KwotaWPLN> _wydatkiGotowkowe;
        private readonly Maybe<KwotaWPLN> _kosztPrzelewu;

        /// <summary>
        /// Every argument defaults to null, so any subset of components can be supplied.
        /// </summary>
        internal NaleznosciKMS([CanBeNull] KwotaZRozbiciemWalutowym grzywny = null, [CanBeNull] KwotaZRozbiciemWalutowym karyPieniezne = null, [CanBeNull] KwotaZRozbiciemWalutowym oplatyIKosztyPostepowania = null, [CanBeNull] KwotaZRozbiciemWalutowym kosztyPoprzedniejEgzekucji = null, [CanBeNull] KwotaPLNiVAT oplataEgzekucyjna = null, [CanBeNull] KwotaZRozbiciemWalutowym kosztyZastepstwaWEgzekucji = null, [CanBeNull] KwotaWPLN wydatkiGotowkowe = null, [CanBeNull] KwotaWPLN kosztPrzelewu = null)
        {
            _grzywny = grzywny.ToMaybe();
            _karyPieniezne = karyPieniezne.ToMaybe();
            _oplatyIKosztyPostepowania = oplatyIKosztyPostepowania.ToMaybe();
            _kosztyPoprzedniejEgzekucji = kosztyPoprzedniejEgzekucji.ToMaybe();
            _oplataEgzekucyjna = oplataEgzekucyjna.ToMaybe();
            _kosztyZastepstwaWEgzekucji = kosztyZastepstwaWEgzekucji.ToMaybe();
            _wydatkiGotowkowe = wydatkiGotowkowe.ToMaybe();
            _kosztPrzelewu = kosztPrzelewu.ToMaybe();
            // Called last so that IsValid-style checks read fully assigned fields. Moving it above
            // the assignments would validate empty components.
            ValidateBrutally();
        }

        public Maybe<KwotaZRozbiciemWalutowym> Grzywny => _grzywny;
        public Maybe<KwotaZRozbiciemWalutowym> KaryPieniezne => _karyPieniezne;
        public Maybe<KwotaZRozbiciemWalutowym> OplatyIKosztyPostepowania => _oplatyIKosztyPostepowania;
        public Maybe<KwotaZRozbiciemWalutowym> KosztyPoprzedniejEgzekucji => _kosztyPoprzedniejEgzekucji;
        public Maybe<KwotaPLNiVAT> OplataEgzekucyjna => _oplataEgzekucyjna;
        public Maybe<KwotaZRozbiciemWalutowym> KosztyZastepstwaWEgzekucji => _kosztyZastepstwaWEgzekucji;
        public Maybe<KwotaWPLN> WydatkiGotowkowe => _wydatkiGotowkowe;
        public Maybe<KwotaWPLN> KosztPrzelewu => _kosztPrzelewu;
        /// <summary>
        /// True when no transfer cost was given or when the given cost is not above zero.
        /// </summary>
        public bool KosztPrzekazu => KosztPrzelewu.IsEmpty || KosztPrzelewu.Value.KwotaPLN <= 0.00M;

        public override bool IsValid()
        {
            // KosztPrzelewu is left out of both checks. For example, an instance with only
            // KosztPrzelewu 5.00 has no necessary data and fails.
            var anyNecessaryDataPresent = Grzywny.HasValue || KaryPieniezne.HasValue || OplatyIKosztyPostepowania.HasValue ||
                                     KosztyPoprzedniejEgzekucji.HasValue || OplataEgzekucyjna.HasValue || KosztyZastepstwaWEgzekucji.HasValue || WydatkiGotowkowe.HasValue;

            // Adds the PLN amount, the split's PLN part and the raw Kwota of every foreign part
            // for each split component. It also adds the fee plus its VAT and the cash expenses,
            // with each missing link counted as 0 through ??. For example, Grzywny with KwotaPLN 0
            // and a split of 0 PLN plus 10 in a foreign currency totals 10, which passes. Foreign
            // amounts are summed as plain decimals, with no conversion.
            var isGreaterThan0 = ((Grzywny.Value?.KwotaPLN ?? 0) +
                                  (Grzywny.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0) +
                                  (Grzywny.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0) +
                                  (KaryPieniezne.Value?.KwotaPLN ?? 0) +
                                  (KaryPieniezne.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0) +
                                  (KaryPieniezne.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0) +
                                  (OplatyIKosztyPostepowania.Value?.KwotaPLN ?? 0) +
                                  (OplatyIKosztyPostepowania.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0) +
                                  (OplatyIKosztyPostepowania.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ??
                                  0) +
                                  (KosztyPoprzedniejEgzekucji.Value?.KwotaPLN ?? 0) +
                                  (KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0) +
                                  (KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ??
                                  0) +
                                  (OplataEgzekucyjna.Value?.KwotaPLN ?? 0) +
                                  (OplataEgzekucyjna.Value?.VATPLN ?? 0) +
                                  (KosztyZastepstwaWEgzekucji.Value?.KwotaPLN ?? 0) +
                                  (KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0) +
                                  (KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ??
                                  0) +
                                  (WydatkiGotowkowe.Value?.KwotaPLN ?? 0)) > 0;
            // Both must hold: at least one counted component is present, and the combined total is
            // positive.
            return anyNecessaryDataPresent && isGreaterThan0;
        }
    }

    /// <summary>
    /// Each split-currency component has its own child builder whose parent is this builder. Simple
    /// amounts go straight into the base parameter store.
    /// </summary>
    internal sealed class NaleznosciKMSBuilder<TParentBuilder>
        : OgnivoEntityBuilder<NaleznosciKMS, TParentBuilder>,
            INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>
    {
        /// <summary>
        /// Each child builder stays null until its Add method runs, and Build uses that null to
        /// skip the component. Calling the same Add method again replaces the earlier child, and
        /// what was added to it is dropped.
        /// </summary>
        private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>> _grzywnyBuidler;
        private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>> _karyPieniezneBuilder;
        private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>> _oplatyIKosztyPostepowaniaBuilder;
        private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>> _kosztyPoprzedniejEgzekucjiBuilder;
        private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>> _kosztyZastepstwaWEgzekucjiBuilder;

        private NaleznosciKMSBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        public static NaleznosciKMSBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new NaleznosciKMSBuilder<TParentBuilder>(parentBuilder);
        }

        /// <summary>
        /// The child is started with this builder as parent, so finishing the child's chain returns
        /// control here. Its result is only taken when Build runs.
        /// </summary>
        public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddGrzywny()
        {
            _grzywnyBuidler = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>>.StartBuilding(this);
            return _grzywnyBuidler;
        }

        public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddKaryPieniezne()
        {
            _karyPieniezneBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>>.StartBuilding(this);
            return _karyPieniezneBuilder;
        }

        public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddOplatyIKosztyPostepowania()
        {
            _oplatyIKosztyPostepowaniaBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>>.StartBuilding(this);
            return _oplatyIKosztyPostepowaniaBuilder;
        }


        public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddKosztyPoprzedniejEgzekucji()
        {
            _kosztyPoprzedniejEgzekucjiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>>.StartBuilding(this);
            return _kosztyPoprzedniejEgzekucjiBuilder;
        }

        /// <summary>
        /// Registered immediately under the entity's property name, so renaming that property also
        /// renames the key.
        /// </summary>
        public INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddOplataEgzekucyjna(decimal kwotaPLN,
            decimal vatPLN)
        {
            AddParameter(nameof(NaleznosciKMS.OplataEgzekucyjna), new KwotaPLNiVAT(kwotaPLN, vatPLN));
            return this;
        }

        public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddKosztyZastepstwaWEgzekucji()
        {
            _kosztyZastepstwaWEgzekucjiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMSBuilder<TParentBuilder>>.StartBuilding(this);
            return _kosztyZastepstwaWEgzekucjiBuilder;
        }

        public INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddWydatkiGotowkowe(decimal kwotaPLN)
        {
            AddParameter(nameof(NaleznosciKMS.WydatkiGotowkowe), new KwotaWPLN(kwotaPLN));
            return this;
        }

        public INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(decimal kwotaPLN)
        {
            AddParameter(nameof(NaleznosciKMS.KosztPrzelewu), new KwotaWPLN(kwotaPLN));
            return this;
        }

        /// <summary>
        /// The getter is invoked only when the condition returns true. Otherwise nothing is
        /// registered and the getter never runs.
        /// </summary>
        public INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(Func<decimal> kwotaPLNGetter, Func<bool> condition)
        {
            if (condition.Invoke())
            {
                AddKosztPrzelewu(kwotaPLNGetter.Invoke());
            }

            return this;
        }

        /// <summary>
        /// Child builders are built here, not when they are started, so amounts added to them after
        /// their Add call still count. They must be registered before base.Build creates the
        /// entity.
        /// </summary>
        public override NaleznosciKMS Build()
        {
            if (_grzywnyBuidler != null)
            {
                AddParameter(nameof(NaleznosciKMS.Grzywny), _grzywnyBuidler.Build());
            }

            if (_karyPieniezneBuilder != null)
            {
                AddParameter(nameof(NaleznosciKMS.KaryPieniezne), _karyPieniezneBuilder.Build());
            }

            if (_oplatyIKosztyPostepowaniaBuilder != null)
            {
                AddParameter(nameof(NaleznosciKMS.OplatyIKosztyPostepowania), _oplatyIKosztyPostepowaniaBuilder.Build());
            }

            if (_kosztyPoprzedniejEgzekucjiBuilder != null)
            {
                AddParameter(nameof(NaleznosciKMS.KosztyPoprzedniejEgzekucji), _kosztyPoprzedniejEgzekucjiBuilder.Build());
            }

            if (_kosztyZastepstwaWEgzekucjiBuilder != null)
            {
                AddParameter(nameof(NaleznosciKMS.KosztyZastepstwaWEgzekucji), _kosztyZastepstwaWEgzekucjiBuilder.Build());
            }


            // Runs after all child parameters are in place.
            return base.Build();
        }
    }
}
