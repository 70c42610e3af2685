/*
 * Defines the creditor base, the institution creditor and its fluent builder. WierzycielBase holds
 * an optional address and maps its runtime subclass to ETypOsoby, and the institution creditor
 * adds a required name. The builder takes the name as an unnamed parameter and lets the caller
 * open either a Polish or another address builder. The chosen address builder is built only when
 * Build runs.
 */
using System;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;

public abstract class WierzycielBase : OsobaBase
{
    private readonly Maybe<AdresBase> _adres;

    protected WierzycielBase(AdresBase? adres)
    {
        _adres = adres.ToMaybe();
    }

    /// <summary>
    /// Any other subclass throws NotSupportedException whose message joins the base and subclass
    /// names with no separator.
    /// </summary>
    public override ETypOsoby TypOsoby =>
        this switch
        {
            WierzycielInstytucja => ETypOsoby.Instytucja,
            WierzycielOsoba => ETypOsoby.OsobaPrywatna,
            _ => throw new NotSupportedException(nameof(WierzycielBase) + GetType().Name)
        };

    public Maybe<AdresBase> Adres => _adres;

    /// <summary>
    /// Returns null when the instance isn't a T.
    /// </summary>
    public virtual T? As<T>() where T : WierzycielBase
    {
        return this as T;
    }
}


public sealed class WierzycielInstytucja : WierzycielBase
{
    private readonly string _nazwaWierzyciela;

    internal WierzycielInstytucja(string nazwaWierzyciela, AdresBase? adres) : base(adres)
    {
        // A null or white-space name throws ArgumentNullException.
        _nazwaWierzyciela = nazwaWierzyciela.GuardFromNull();
    }

    public string NazwaWierzyciela => _nazwaWierzyciela;
}



internal sealed class WierzycielInstytucjaBuilder<TParentBuilder> :
	OgnivoEntityBuilder<WierzycielInstytucja, TParentBuilder>,
	Abstractions.Builders.WierzycielInstytucjaBuilder.IWierzycielInstytucjaBuilder<TParentBuilder>,
	Abstractions.Builders.WierzycielInstytucjaBuilder.IWierzycielInstytucjaBuilderAfterRequiredSimpleData<
		TParentBuilder>
{
	/// <summary>
	/// Holds the Build method of the last address builder opened, so opening a Polish and then
	/// another address keeps only the second.
	/// </summary>
	private Func<AdresBase>? _adresBuilder;

	private WierzycielInstytucjaBuilder(TParentBuilder parentBuilder) : base(parentBuilder) { }

	public static WierzycielInstytucjaBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) =>
		new(parentBuilder);

	public Abstractions.Builders.AdresPolskiBuilder.IAdresPolskiBuilder<
			Abstractions.Builders.WierzycielInstytucjaBuilder.IWierzycielInstytucjaBuilderAfterRequiredSimpleData<
				TParentBuilder>>
		AddOptionalAdresPolski()
	{
		AdresPolskiBuilder<WierzycielInstytucjaBuilder<TParentBuilder>> builder =
			AdresPolskiBuilder<WierzycielInstytucjaBuilder<TParentBuilder>>.StartBuilding(this);
		// The delegate is stored rather than its result, so the address is built after the caller
		// finishes the nested steps.
		_adresBuilder = builder.Build;

		return builder;
	}

	public Abstractions.Builders.AdresInnyBuilder.IAdresInnyBuilder<
			Abstractions.Builders.WierzycielInstytucjaBuilder.IWierzycielInstytucjaBuilderAfterRequiredSimpleData<
				TParentBuilder>>
		AddOptionalAdresInny()
	{
		AdresInnyBuilder<WierzycielInstytucjaBuilder<TParentBuilder>> builder =
			AdresInnyBuilder<WierzycielInstytucjaBuilder<TParentBuilder>>.StartBuilding(this);
		_adresBuilder = builder.Build;

		return builder;
	}

	public Abstractions.Builders.WierzycielInstytucjaBuilder.IWierzycielInstytucjaBuilderAfterRequiredSimpleData<
			TParentBuilder>
		AddRequiredSimpleData(
			string nazwaWierzyciela)
	{
		AddParameters(new object[] { nazwaWierzyciela });
		return this;
	}

	public override WierzycielInstytucja Build()
	{
		// If no address builder was opened, no adres parameter is added.
		if (_adresBuilder != null)
			AddParameter("adres", _adresBuilder());

		return base.Build();
	}
}
