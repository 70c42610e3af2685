/*
 * Adds the parameterless WithRoszczenia option that follows AddTytulyWykonawcze and returns the
 * same builder.
 */
namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface ISprawyTytulyBuilder : IMainBuilder
    {
        public ISprawyTytulyBuilder WithRoszczenia();
    }
}
