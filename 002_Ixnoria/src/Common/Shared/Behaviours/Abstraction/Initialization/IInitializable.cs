/*
 * Adds an asynchronous InitializeAsync on top of the members of ISimpleInitializable.
 */
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;

public interface IInitializable : ISimpleInitializable
{
    Task InitializeAsync();
}
