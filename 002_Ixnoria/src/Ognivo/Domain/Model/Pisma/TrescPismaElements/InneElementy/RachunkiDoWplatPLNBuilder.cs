namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy
{
    using Abstractions.Builders;
    using Abstractions.Builders.Base;
    using Base;
    using Utils;

    /// <summary>
    /// This builds the PLN-only payment account set. The single account is supplied through
    /// AddRequiredDaneRachunkuPLN.
    /// </summary>
    internal sealed class RachunkiDoWplatPLNBuilder<TParentBuidler> :
        OgnivoEntityBuilder<RachunkiDoWplatPLN, TParentBuidler>,
        global::Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNBuilder.IRachunkiDoWplatPLNBuilder<TParentBuidler>
    {
        private RachunkiDoWplatPLNBuilder(TParentBuidler parentBuilder) : base(parentBuilder)
        {
        }

        public static RachunkiDoWplatPLNBuilder<TParentBuidler> StartBuilding(TParentBuidler parentBuidler) =>
            new RachunkiDoWplatPLNBuilder<TParentBuidler>(parentBuidler);

        public global::Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNBuilder.IRachunkiDoWplatPLNBuilder<TParentBuidler> AddRequiredDaneRachunkuPLN(
            string nrRachunku,
            string nazwaBanku = null)
        {
            // The raw values are stored under this method's parameter names. Unlike the
            // PLN-and-currency builder, the account object is not created here, so a null number
            // only fails when Build runs.
            AddParameters(new object[] { nrRachunku, nazwaBanku });
            return this;
        }
    }
}
