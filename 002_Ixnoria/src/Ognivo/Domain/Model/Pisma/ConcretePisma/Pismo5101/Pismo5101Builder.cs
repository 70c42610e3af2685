/*
 * Builds a Pismo5101 through a staged fluent chain. Each Add method records a named parameter on
 * the base builder and returns the interface for the next stage, so the interface types fix the
 * call order: name, then direction, then addressee, then content. The sender is recorded in the
 * constructor. The content is built by a nested builder whose parent is this instance. Build adds
 * the finished content as one more parameter and then hands over to the base Build.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5101
{
	public sealed class Pismo5101Builder<TParentBuilder> : OgnivoEntityBuilder<Pismo5101, TParentBuilder>,
		IPismo5101Builder<TParentBuilder>,
		IPismo5101BuilderAfterNazwaPisma<TParentBuilder>,
		IPismo5101BuilderAfterWysylaneOdbierane<TParentBuilder>,
		IPismo5101BuilderAfterAdresatPisma<TParentBuilder>,
		IPismo5101BuilderFinalizer<TParentBuilder>
	{
		/// <summary>
		/// Set only by AddTrescPisma and read by Build, so AddTrescPisma has to run before Build.
		/// </summary>
		private Pismo5101TrescBuilder<Pismo5101Builder<TParentBuilder>> _trescPismaBuilder;

		internal Func<Pismo5101TrescBuilder<Pismo5101Builder<TParentBuilder>>> TrescPismaBuilderProvider { get; set; }

		private Pismo5101Builder(TParentBuilder parentBuilder,
			string kodOrganuEgzekucyjnego,
			string kodUzytkownika) : base(parentBuilder)
		{
			// The default factory passes this instance as the parent, so the content chain hands
			// control back here. Because the property is internal and settable, another factory
			// can replace it before AddTrescPisma is called.
			TrescPismaBuilderProvider = () => Pismo5101TrescBuilder<Pismo5101Builder<TParentBuilder>>.StartBuilding(this);

			AddParameter("NadawcaPisma", new NadawcaPisma<Komornik>(new Komornik(kodOrganuEgzekucyjnego), kodUzytkownika));
		}

		public static Pismo5101Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder,
			string kodOrganuEgzekucyjnego,
			string kodUzytkownika) =>
			new Pismo5101Builder<TParentBuilder>(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);

		public IPismo5101BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma(ENazwaPisma5101 nazwaPisma)
		{
			this.AddParameter("NazwaPisma", nazwaPisma);

			return this;
		}

		public IPismo5101BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(
			EWysylaneOdbierane wysylaneOdbieraneType)
		{
			this.AddParameter("WysylaneOdbieraneType", wysylaneOdbieraneType);

			return this;
		}

		public IPismo5101BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(
			EightDigitIdentifier kodUczestnika)
		{
			// The identifier goes through its explicit string conversion before it is wrapped as
			// the participant addressee.
			AddParameter("AdresatPisma", new AdresatPisma<Uczestnik>(new Uczestnik((string)kodUczestnika)));

			return this;
		}

		/// <summary>
		/// Returns the same stage interface it is reached from, so this optional step can sit
		/// between the addressee and the content.
		/// </summary>
		public IPismo5101BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(
			Guid? idPisma = null,
			Guid? idPismaPowiazanego = null)
		{
			// A null id gets a freshly generated Guid, while a null related id is stored as null.
			this.AddParameter("IdPisma", idPisma ?? Guid.NewGuid());
			this.AddParameter("IdPismaPowiazanego", idPismaPowiazanego);
			return this;
		}

		public IPismo5101TrescBuilder<IPismo5101BuilderFinalizer<TParentBuilder>> AddTrescPisma()
		{
			_trescPismaBuilder = TrescPismaBuilderProvider();
			return _trescPismaBuilder;
		}

		public override Pismo5101 Build()
		{
			// The content is built here, at the outer Build, and not when its own chain ends.
			AddParameter("TrescPisma", _trescPismaBuilder.Build());
			return base.Build();
		}
	}
}
