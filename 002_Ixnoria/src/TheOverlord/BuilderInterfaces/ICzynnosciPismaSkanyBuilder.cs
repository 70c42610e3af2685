/*
 * Adds two boolean switches, WithSkany and WithPisma, to the main builder; each returns this
 * builder type, so the two chain.
 */
namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface ICzynnosciPismaSkanyBuilder : IMainBuilder
    {
        public ICzynnosciPismaSkanyBuilder WithSkany(bool withSkanyContent);

        public ICzynnosciPismaSkanyBuilder WithPisma(bool withPismaContent);
    }
}
