using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.Domain.Abstractions.Common;

/// <summary>
/// A record of the licence server kept under a key of type TKey.
/// </summary>
public interface IEntity<TKey> : IIdentifiable<TKey>
{
}
