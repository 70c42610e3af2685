/*
 * Defines the private-person creditor, with first names, a surname and an optional address held by
 * WierzycielBase, and its fluent builder. Unlike the other entities here, its constructor is
 * public. The builder passes the first names and surname as unnamed parameters. It builds the
 * optional Polish or other address from a stored Build delegate when its own Build runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;

public sealed class WierzycielOsoba : WierzycielBase
{
    private readonly IEnumerable<string> _imieWierzyciela;

    private readonly string _nazwiskoWierzyciela;

    public WierzycielOsoba(IEnumerable<string> imieWierzyciela, string nazwiskoWierzyciela,
        AdresBase? adres) : base(adres)
    {
        _imieWierzyciela = imieWierzyciela.ToArraySafe();
        // A null or white-space surname throws ArgumentNullException, so only the first names are
        // left to check in IsValid.
        _nazwiskoWierzyciela = nazwiskoWierzyciela.GuardFromNull();
    }

    public IEnumerable<string> ImieWierzyciela => _imieWierzyciela;
    public string NazwiskoWierzyciela => _nazwiskoWierzyciela;

    public override bool IsValid()
    {
        // The address is optional and not checked, and an empty list of first names is invalid.
        return ImieWierzyciela.Any();
    }
}



internal sealed class WierzycielOsobaBuilder<TParentBuilder> :
	OgnivoEntityBuilder<WierzycielOsoba, TParentBuilder>,
	Abstractions.Builders.WierzycielOsobaBuilder.IWierzycielOsobaBuilder<TParentBuilder>,
	Abstractions.Builders.WierzycielOsobaBuilder.IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder>
{
	/// <summary>
	/// Only the last opened address builder counts, because opening another replaces the earlier
	/// delegate.
	/// </summary>
	private Func<AdresBase>? _adresBuilder;

	private WierzycielOsobaBuilder(TParentBuilder parentBuilder) : base(parentBuilder) { }

	public static WierzycielOsobaBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) =>
		new(parentBuilder);

	public Abstractions.Builders.AdresPolskiBuilder.IAdresPolskiBuilder<
			Abstractions.Builders.WierzycielOsobaBuilder.IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder>>
		AddOptionalAdresPolski()
	{
		AdresPolskiBuilder<WierzycielOsobaBuilder<TParentBuilder>> builder =
			AdresPolskiBuilder<WierzycielOsobaBuilder<TParentBuilder>>.StartBuilding(this);
		// Build is deferred so the nested address steps can finish before the address is created.
		_adresBuilder = builder.Build;

		return builder;
	}

	public Abstractions.Builders.AdresInnyBuilder.IAdresInnyBuilder<
			Abstractions.Builders.WierzycielOsobaBuilder.IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder>>
		AddOptionalAdresInny()
	{
		AdresInnyBuilder<WierzycielOsobaBuilder<TParentBuilder>> builder =
			AdresInnyBuilder<WierzycielOsobaBuilder<TParentBuilder>>.StartBuilding(this);
		_adresBuilder = builder.Build;

		return builder;
	}

	public Abstractions.Builders.WierzycielOsobaBuilder.IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder>
		AddRequiredData(
			IEnumerable<string> imieWierzyciela,
			string nazwiskoWierzyciela)
	{
		AddParameters(new object[] { imieWierzyciela, nazwiskoWierzyciela });
		return this;
	}

	public override WierzycielOsoba Build()
	{
		// If no address builder was opened, no adres parameter is added.
		if (_adresBuilder != null)
			AddParameter("adres", _adresBuilder());

		return base.Build();
	}
}
