namespace Ixnoria.Overlord.Core.Processor
{
    /// <summary>
    /// A task sent through the mediator; TResult is what its handler returns.
    /// </summary>
    public interface IOverlordTask<TResult>
    {
    }
}
