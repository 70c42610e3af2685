/*
 * List of operation contexts that can commit them all or dispose them all, skipping null entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Overlord.Core.Connection.Services
{
  public class DbOperationContextCollection : List<IDbOperationContext>, IDisposable
  {
    public virtual void CommitAll()
    {
      // Commits in list order; an exception stops the loop and leaves the later contexts
      // uncommitted.
      foreach (var dbContext in this)
      {
        dbContext?.CommitTransaction();
      }
    }

    /// <summary>
    /// Every context is disposed even if earlier ones throw. The failures are gathered and rethrown
    /// afterwards as one AggregateException. The list itself is not cleared.
    /// </summary>
    public virtual void Dispose()
    {
      List<Exception> exceptions = new List<Exception>();
      foreach (var dbContext in this)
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

      if (exceptions.Any())
      {
        throw new AggregateException("An exception(s) was thrown during disposing of the database contexts.", exceptions);
      }
    }


    /// <summary>
    /// Adds the context to itself and returns it.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public IDbOperationContext Add(IDbOperationContext context)
    {
      base.Add(context);
      return context;
    }
  }
}
