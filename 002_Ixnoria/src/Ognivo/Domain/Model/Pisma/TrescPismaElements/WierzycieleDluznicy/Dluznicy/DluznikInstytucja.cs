/*
 * Defines the institution debtor, which keeps a name and register numbers, and a fluent builder
 * for it. Each builder step hands values to the base OgnivoEntityBuilder and returns the builder
 * itself, typed as the next stage interface. The register numbers come from a nested builder that
 * is built only inside Build, just before the base class constructs the entity.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;

public class DluznikInstytucja : DluznikBase
{
    internal DluznikInstytucja(string nazwa, NumeryWRejestrach numeryWRejestrach)
    {
        // A null or white-space name throws ArgumentNullException, and a null register-number
        // object throws likewise.
        Nazwa = nazwa.GuardFromNull();
        NumeryWRejestrach = numeryWRejestrach.GuardFromNull();
    }

    public string Nazwa { get; }
    public NumeryWRejestrach NumeryWRejestrach { get; }

}



internal sealed class DluznikInstytucjaBuilder<TParentBuilder> :
	OgnivoEntityBuilder<DluznikInstytucja, TParentBuilder>,
	Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilder<TParentBuilder>,
	Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilderAfterNazwa<TParentBuilder>,
	Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilderAfterNumeryWRejestrach<TParentBuilder>
{
	/// <summary>
	/// Stays null until AddNumeryWRejestrach is called, and a second call replaces the earlier
	/// nested builder.
	/// </summary>
	private NumeryWRejestrachBuilder<DluznikInstytucjaBuilder<TParentBuilder>>? _numeryWRejestrachBuilder;

	private DluznikInstytucjaBuilder(TParentBuilder parentBuilder) : base(parentBuilder) { }

	public static DluznikInstytucjaBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) =>
		new(parentBuilder);

	public Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilderAfterNazwa<TParentBuilder>
		AddNazwa(string nazwa)
	{
		// The name is passed without a parameter name, while Build adds the register numbers under
		// a name.
		AddParameters(new object[] { nazwa });
		return this;
	}

	public Abstractions.Builders.NumeryWRejestrachBuilder.INumeryWRejestrachBuilder<
			Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilderAfterNumeryWRejestrach<
				TParentBuilder>>
		AddNumeryWRejestrach()
	{
		_numeryWRejestrachBuilder = NumeryWRejestrachBuilder<DluznikInstytucjaBuilder<TParentBuilder>>.StartBuilding(this);
		return _numeryWRejestrachBuilder;
	}

	public override DluznikInstytucja Build()
	{
		if (_numeryWRejestrachBuilder != null)
			AddParameter("numeryWRejestrach", _numeryWRejestrachBuilder.Build());

		return base.Build();
	}
}
