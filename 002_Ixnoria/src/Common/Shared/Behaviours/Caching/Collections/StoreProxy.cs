/*
 * Offers read-only access to a store manager, exposing only GetItems and forwarding it straight to
 * the manager, so holders cannot fill, flush or subscribe.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

namespace Ixnoria.Common.Shared.Behaviours.Caching.Collections;

public class StoreProxy<T> : IStore<T>
{
    private readonly IStoreManager<T> _manager;

    public StoreProxy(IStoreManager<T> manager)
        => _manager = manager;


    #region IStore<T> implementation

    public virtual IList<T> GetItems()
        => _manager.GetItems();
    
    #endregion
}
