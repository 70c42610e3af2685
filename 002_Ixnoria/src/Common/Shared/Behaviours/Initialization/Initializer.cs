/*
 * Runs the asynchronous initialization of every injected IInitializable one after another,
 * awaiting each before starting the next.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;

namespace Ixnoria.Common.Shared.Behaviours.Initialization;

public class Initializer
{
    protected readonly IEnumerable<IInitializable> _initializables;

    public Initializer(IEnumerable<IInitializable> initializables, IEnumerable<ISimpleInitializable> simpleInitializables)
        => _initializables = initializables;

    public async Task InitializeAllAsync()
    {
        // An exception from one initializer ends the loop, so those after it never run.
        foreach (var initializable in _initializables)
            await initializable.InitializeAsync();
    }
}
