namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne
{
    /// <summary>
    /// Settles a manually booked payment of one claim type.
    /// </summary>
    internal interface IKKManualSplataHandler : IKKSplataHandler
    {
    }

    /// <summary>
    /// The manual set names four claim types. As with the automatic ones, these interfaces add no
    /// members, and the type alone selects the handler.
    /// </summary>
    internal interface IKKManualSplataHandlerKwotaJakoOdsetkiAndOprocentowane : IKKManualSplataHandler
    {
    }

    internal interface IKKManualSplataHandlerNieoprocentowane : IKKManualSplataHandler
    {
    }

    internal interface IKKManualSplataHandlerOdsetkiOdKwoty : IKKManualSplataHandler
    {
    }

    internal interface IKKManualSplataHandlerOprocentowane : IKKManualSplataHandler
    {
    }
}
