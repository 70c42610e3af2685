/*
 * Builds ParametryUchylenia from debtors added one by one. Each Add method starts a child builder
 * whose parent is this builder, queues that child's Build method as a deferred factory, and
 * returns the child for the caller to configure. Build hands the queued factories to the entity as
 * the wskazaniDluznicy argument. The constructor is private, so instances come only from
 * StartBuilding.
 */
using System.Collections.Concurrent;
using Ixnoria.Ognivo.Abstractions.Builders.ParametryUchyleniaBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.ParametryUchylenia;

public sealed class ParametryUchyleniaBuilder<TParentBuilder> : OgnivoEntityBuilder<ParametryUchylenia, TParentBuilder>,
    IParametryUchyleniaBuilder<TParentBuilder>
{
    /// <summary>
    /// Holds unbuilt debtor factories, one for each Add call, in the order they were added.
    /// </summary>
    private ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;

    private ParametryUchyleniaBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
    {
        _dluznicyBuilders = new ConcurrentQueue<Func<DluznikBase>>();
    }

    public static ParametryUchyleniaBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        => new ParametryUchyleniaBuilder<TParentBuilder>(parentBuilder);

    public Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilder<IParametryUchyleniaBuilder<TParentBuilder>> AddDluznikInstytucja()
    {
        var instytucjaBuilder = DluznikInstytucjaBuilder<IParametryUchyleniaBuilder<TParentBuilder>>.StartBuilding(this);
        // The method group is queued rather than a built debtor, so settings made on the child
        // after this call still reach the debtor that is finally built.
        _dluznicyBuilders.Enqueue(instytucjaBuilder.Build);
        return instytucjaBuilder;
    }

    public Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilder<IParametryUchyleniaBuilder<TParentBuilder>> AddDluznikOsoba()
    {
        var osobaBuilder = DluznikOsobaBuilder<IParametryUchyleniaBuilder<TParentBuilder>>.StartBuilding(this);
        _dluznicyBuilders.Enqueue(osobaBuilder.Build);
        return osobaBuilder;
    }

    /// <summary>
    /// The parameter name "wskazaniDluznicy" is a string rather than a nameof, and it has to match
    /// the ParametryUchylenia constructor parameter for the debtors to be passed.
    /// </summary>
    public override ParametryUchylenia Build()
    {
        // The Select is lazy, so each debtor is built only when the sequence is enumerated after
        // base.Build. A ConcurrentQueue keeps insertion order, so debtors come out in the order
        // they were added.
        AddParameter("wskazaniDluznicy", _dluznicyBuilders.Select(x => x()));
        return base.Build();
    }
}
