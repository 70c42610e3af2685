/*
 * Holds the signature block, which needs a position and a full name, and the scope of seized
 * accounts together with its builder. The scope lists specific PLN accounts, and an empty list
 * stands for every account.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy
{
    using System.Collections.Generic;
    using Base;
    using Utils;

    public sealed class Stopka : OgnivoEntity
    {
        public Stopka(
            string stanowisko,
            string imieINazwisko)
        {
            Stanowisko = stanowisko.GuardFromNull(nameof(stanowisko));
            ImieINazwisko = imieINazwisko.GuardFromNull(nameof(imieINazwisko));
        }

        public string Stanowisko { get; }

        public string ImieINazwisko { get; }
    }

    public sealed class ZakresZajmowanychRachunkow : OgnivoEntity
    {
        private readonly DaneRachunkuPLN[] _wskazanyRachunek;

        public ZakresZajmowanychRachunkow(
            IEnumerable<DaneRachunkuPLN> wskazanyRachunek)
        {
            _wskazanyRachunek = wskazanyRachunek.ToArraySafe();
        }

        public IEnumerable<DaneRachunkuPLN> WskazanyRachunek => _wskazanyRachunek;

        /// <summary>
        /// An empty list means all accounts, so a builder that never calls AddSpecificRachunekPLN
        /// yields a scope covering every account.
        /// </summary>
        public bool WszystkieRachunki => _wskazanyRachunek.Length == 0;
    }

    internal sealed class ZakresZajmowanychRachunkowBuilder<TParentBuilder> :
        OgnivoEntityBuilder<ZakresZajmowanychRachunkow, TParentBuilder>,
        global::Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder.IZakresZajmowanychRachunkowBuilder<TParentBuilder>
    {
        private readonly System.Collections.Concurrent.ConcurrentBag<DaneRachunkuPLN> _wskazanyRachunek;

        private ZakresZajmowanychRachunkowBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            _wskazanyRachunek = new System.Collections.Concurrent.ConcurrentBag<DaneRachunkuPLN>();
            // The bag is registered under the WskazanyRachunek name before any account is added.
            // Later additions still reach Build because the same instance is kept.
            AddParameter(nameof(ZakresZajmowanychRachunkow.WskazanyRachunek), _wskazanyRachunek);
        }

        public static ZakresZajmowanychRachunkowBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) =>
            new ZakresZajmowanychRachunkowBuilder<TParentBuilder>(parentBuilder);

        public global::Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder.IZakresZajmowanychRachunkowBuilder<TParentBuilder> AddSpecificRachunekPLN(string nrRachunku, string nazwaBanku = null)
        {
            // The account is constructed here, so a null number throws at this call; the bag does
            // not keep the order of calls.
            _wskazanyRachunek.Add(new DaneRachunkuPLN(nrRachunku, nazwaBanku));
            return this;
        }   
    }
}
