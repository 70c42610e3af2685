/*
 * Extends the main builder with parameterless options that each return IUczestnicyBuilder, so the
 * types allow chaining them in any order.
 */
namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface IUczestnicyBuilder : IMainBuilder
    {
        public IUczestnicyBuilder WithTrzeciodluznicy();

        public IUczestnicyBuilder WithPelnomocnicy();

        public IUczestnicyBuilder WithRachunkiBankowe();

        public IUczestnicyBuilder WithKomornikKlient();

        public IUczestnicyBuilder WithOrgan_DO_KtoregoPrzekazanaSprawa();

        public IUczestnicyBuilder WithOrgan_OD_KtoregoPrzekazanaSprawa();

        /// <summary>
        /// Returns IMainBuilder, so no further IUczestnicyBuilder option can follow it in the same
        /// chain.
        /// </summary>
        public IMainBuilder WithAllUczestnicyData();

    }
    ;
}
