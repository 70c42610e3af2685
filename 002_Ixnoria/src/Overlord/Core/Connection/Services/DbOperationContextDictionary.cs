/*
 * Keyed cache of operation contexts, each created on first request by a caller-supplied factory,
 * with bulk commit and dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Connection.Services
{
  public class DbOperationContextDictionary<TKey> : Dictionary<TKey, IDbOperationContext>, IDisposable
  {
    /// <summary>
    /// Commit stops at the first exception; the order follows the dictionary's enumeration.
    /// </summary>
    public virtual void CommitAll()
    {
      foreach (var dbContext in Values)
      {
        dbContext?.CommitTransaction();
      }
    }

    /// <summary>
    /// Disposal continues past failures. The dictionary is then cleared before the
    /// AggregateException is thrown, so the entries are removed even when some disposals fail.
    /// </summary>
    public virtual void Dispose()
    {
      List<Exception> exceptions = new List<Exception>();
      foreach (var dbContext in Values)
      {
        try
        {
          dbContext?.Dispose();
        }
        catch (Exception ex)
        {
          exceptions.Add(ex);
        }
      }

      Clear();

      if (exceptions.Any())
      {
        throw new AggregateException("An exception(s) was thrown during disposing of the database contexts.", exceptions);
      }
    }


    public IDbOperationContext GetOrAdd(TKey key, Func<IDbOperationContext> contextFactory)
    {
      // The factory runs only for a missing key; a context already stored, even a null one, is
      // returned as is.
      if (!ContainsKey(key))
      {
        Add(key, contextFactory());
      }

      return this[key];
    }


    public async Task<IDbOperationContext> GetOrAddAsync(TKey key, Func<Task<IDbOperationContext>> contextFactory)
    {
      if (!ContainsKey(key))
      {
        Add(key, await contextFactory());
      }

      return this[key];
    }
  }
}
