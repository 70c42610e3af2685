/*
 * Defines the private-person debtor and its fluent builder. The constructor tidies the names,
 * keeping only the first word of each first name and of the surname, each with one capital letter.
 * It then calls ValidateBrutally once every field is set. The builder collects the first names and
 * surname as unnamed parameters and adds the identifiers from a nested builder when Build runs.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;

public sealed class DluznikOsoba : DluznikBase
{
	private readonly string[] _imie;

	internal DluznikOsoba(IEnumerable<string> imie, string nazwisko, IdentyfikatoryKomornicze identyfikatory)
	{
		// Example: ["JAN MARIA", "anna"] becomes ["Jan", "Anna"]; a blank entry becomes an empty
		// string that still counts as an element.
		_imie = imie.NullGuard().Select(x => x.OnlyFirstWord().OnlyFirstLetterBig()).ToArray();
		// A null or blank surname becomes an empty string, which IsValid then rejects;
		// "KOWALSKA-NOWAK" gives "Kowalska-nowak".
		Nazwisko = nazwisko.EmptyStringIfEmpty().OnlyFirstWord().OnlyFirstLetterBig();
		Identyfikatory = identyfikatory;
		ValidateBrutally();
	}

	public IEnumerable<string> Imie => _imie;
	public string Nazwisko { get; }
	public IdentyfikatoryKomornicze? Identyfikatory { get; }

	public override bool IsValid() => Imie.HasElements() && Nazwisko.IsNotEmpty() && Identyfikatory != null;
}




internal sealed class DluznikOsobaBuilder<TParentBuilder> :
	OgnivoEntityBuilder<DluznikOsoba, TParentBuilder>,
	Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilder<TParentBuilder>,
	Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilderAfterRequiredSimpleData<TParentBuilder>,
	Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilderAfterRequiredIdentyfikatoryKomornicze<
		TParentBuilder>
{
	private IdentyfikatoryKomorniczeBuilder<DluznikOsobaBuilder<TParentBuilder>>? _identyfikatoryBuilder;

	private DluznikOsobaBuilder(TParentBuilder parentBuilder) : base(parentBuilder) { }

	public static DluznikOsobaBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) =>
		new(parentBuilder);

	public Abstractions.Builders.IdentyfikatoryBuilder.IIdentyfikatoryBuilder<
			Abstractions.Builders.DluznikOsobaBuilder
				.IDluznikOsobaBuilderAfterRequiredIdentyfikatoryKomornicze<TParentBuilder>>
		AddIdentyfikatoryKomornicze()
	{
		_identyfikatoryBuilder =
			IdentyfikatoryKomorniczeBuilder<DluznikOsobaBuilder<TParentBuilder>>.
				StartBuildingIdentyfikatoryKomornicze(this);
		return _identyfikatoryBuilder;
	}

	public
		Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilderAfterRequiredSimpleData<TParentBuilder>
		AddRequiredSimpleData(
			IEnumerable<string> imie,
			string nazwisko)
	{
		AddParameters(new object[] { imie, nazwisko });
		return this;
	}

	public override DluznikOsoba Build()
	{
		// Without AddIdentyfikatoryKomornicze no identyfikatory parameter is added.
		if (_identyfikatoryBuilder != null)
			AddParameter("identyfikatory", _identyfikatoryBuilder.Build());

		return base.Build();
	}
}
