/*
 * Presents a store manager through the store controller interface by forwarding each call
 * unchanged, so callers can fill, flush, add to and query a store without seeing the manager's
 * subscription members.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

namespace Ixnoria.Common.Shared.Behaviours.Caching.Collections;

public class StoreControllerProxy<T> : IStoreController<T>
{
    /// <summary>
    /// Every member delegates here, so the manager's results and exceptions pass through untouched.
    /// </summary>
    private readonly IStoreManager<T> _manager;

    public StoreControllerProxy(IStoreManager<T> manager)
        => _manager = manager;


    #region IStoreController<T> implementation

    public virtual void Add(T item)
        => _manager.Add(item);

    public virtual void Fill(IEnumerable<T> items)
        => _manager.Fill(items);

    public virtual void Flush()
        => _manager.Flush();

    public virtual IList<T> GetItems()
        => _manager.GetItems();

    public virtual bool IsFilled()
        => _manager.IsFilled();

    public virtual bool ItemExists(Predicate<T> predicate)
        => _manager.ItemExists(predicate);

    public virtual void Update()
        => _manager.Update();

    #endregion
}
