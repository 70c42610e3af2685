/*
 * Adds WithSaldoDluznikaFixing, which takes no argument and returns this same type for further
 * chaining.
 */
namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface IMoneyFlowDetailedBuilder : IMoneyFlowBuilder
    {
        public IMoneyFlowDetailedBuilder WithSaldoDluznikaFixing();

    }
}
