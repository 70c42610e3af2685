/*
 * Two-stage builder for an amount. AddRequiredKwotaPLN must come first. Only the returned stage
 * offers the optional RozbicieWalutowe and, through IOgnivoEntityBuilder, the way back to the
 * parent.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.RozbicieWalutoweBuilder;


namespace Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;


public interface IKwotaZRozbiciemWalutowymBuilderAfterKwotaPLN<out TParentBuilder> : 
                        IKwotaZRozbiciemWalutowymBuilder<TParentBuilder>,
                        IOgnivoEntityBuilder<TParentBuilder>
{
    /// <summary>
    /// The nested split builder returns to this same stage.
    /// </summary>
    IRozbicieWalutoweBuilder<IKwotaZRozbiciemWalutowymBuilderAfterKwotaPLN<TParentBuilder>> 
                                            AddOptionalRozbicieWalutowe();
}

public interface IKwotaZRozbiciemWalutowymBuilder<out TParentBuilder>
{
    IKwotaZRozbiciemWalutowymBuilderAfterKwotaPLN<TParentBuilder> AddRequiredKwotaPLN(decimal kwotaPLN);
}
