/*
 * A provider asynchronously returns a per-type IStore, whose only operation reads items as an
 * IList.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

public interface IStoreProvider
{
    Task<IStore<T>> ProvideStoreAsync<T>();
}

public interface IStore<T>
{
    IList<T> GetItems();
}
