/*
 * A provider asynchronously supplies a typed store controller. The controller extends IStore with
 * fill, filled check, update, flush, existence test and add.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

public interface IStoreControllerProvider
{
    Task<IStoreController<T>> ProvideStoreControllerAsync<T>();
}

public interface IStoreController<T> : IStore<T>
{
    void Fill(IEnumerable<T> items);
    bool IsFilled();
    void Update();
    void Flush();
    bool ItemExists(Predicate<T> predicate);
    void Add(T item);
}
