/*
 * Builds a KwotaZRozbiciemWalutowym through a fluent chain that hands control back to a parent
 * builder. AddRequiredKwotaPLN records the amount as a named parameter at once.
 * AddOptionalRozbicieWalutowe starts a nested RozbicieWalutoweBuilder whose parent is this
 * builder. Build turns that nested builder, if one was started, into a parameter before base.Build
 * creates the entity.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

using Base;

using Abstractions.Builders;

using Abstractions.Builders.Base;
using Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using Abstractions.Builders.RozbicieWalutoweBuilder;
using Exceptions;
using System.Runtime.CompilerServices;

internal sealed class KwotaZRozbiciemWalutowymBuilder<TParentBuilder>: OgnivoEntityBuilder<KwotaZRozbiciemWalutowym, TParentBuilder>,
    IKwotaZRozbiciemWalutowymBuilder<TParentBuilder>, IKwotaZRozbiciemWalutowymBuilderAfterKwotaPLN<TParentBuilder>
{
    /// <summary>
    /// Null until AddOptionalRozbicieWalutowe runs; a second call replaces the earlier nested
    /// builder.
    /// </summary>
    private RozbicieWalutoweBuilder<KwotaZRozbiciemWalutowymBuilder<TParentBuilder>> _rozbicieWalutoweBuilder = null;

    private KwotaZRozbiciemWalutowymBuilder(TParentBuilder parentBuilder): base(parentBuilder)
    {
    }

    public static KwotaZRozbiciemWalutowymBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) => new KwotaZRozbiciemWalutowymBuilder<TParentBuilder>(parentBuilder);

    public IRozbicieWalutoweBuilder<IKwotaZRozbiciemWalutowymBuilderAfterKwotaPLN<TParentBuilder>> AddOptionalRozbicieWalutowe()
    {
        _rozbicieWalutoweBuilder = RozbicieWalutoweBuilder<KwotaZRozbiciemWalutowymBuilder<TParentBuilder>>.StartBuilding(this);

        return _rozbicieWalutoweBuilder;
    }

    public IKwotaZRozbiciemWalutowymBuilderAfterKwotaPLN<TParentBuilder> AddRequiredKwotaPLN(decimal kwotaPLN)
    {
        // The parameter name is the string "kwotaPLN", the same as the entity constructor
        // argument.
        this.AddParameter(nameof(kwotaPLN), kwotaPLN);

        return this;
    }

    public override KwotaZRozbiciemWalutowym Build()
    {
        // Without a started breakdown, no RozbicieWalutowe parameter is added at all.
        if (_rozbicieWalutoweBuilder != null)
        {
            this.AddParameter(nameof(RozbicieWalutowe), _rozbicieWalutoweBuilder.Build());
        }

        return base.Build();
    }
}
