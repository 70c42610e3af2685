namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne
{
    /// <summary>
    /// Settles an automatic payment of one claim type; one interface per type, picked by the claim order number.
    /// </summary>
    internal interface IKKAutoSplataHandler : IKKSplataHandler
    {
    }

    /// <summary>
    /// These interfaces add no members. Only the interface type tells one claim type's handler from
    /// another, so each handler needs its own interface.
    /// </summary>
    internal interface IKKAutoSplataHandlerGrzywna : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerInneKosztySadowe : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerKosztyKlauzuli : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerKosztyPoprzedniejEgzekucji : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerKosztyProcesu : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerNieoprocentowane : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerOdsetkiOdKwoty : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerOplataWierzyciela : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerOplatySadu : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerOprocentowane : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerZaliczkaSad : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerZaliczkiWierzyciela : IKKAutoSplataHandler
    {
    }

    internal interface IKKAutoSplataHandlerZasadzoneKosztyAdwokackie : IKKAutoSplataHandler
    {
    }
}
