namespace Ixnoria.Common.Shared.Abstractions
{
    /// <summary>
    /// Objects that carry an id of type TID.
    /// </summary>
    public interface IIdentifiable<TID>
    {
        /// <summary>
        /// Gets the id - unique identifier of object
        /// </summary>
        TID Id { get; }
    }
}
