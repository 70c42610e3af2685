using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
#nullable enable

namespace Ixnoria.TheOverlord.DAL.Common.Helpers;

public static class DbSetDownloadHelper
{
    /// <summary>
    /// Downloads entities with the provided ids from the DbContext.
    /// WARNING: This method loads the whole set into memory
    /// </summary>
    public static T[] DownloadSet<T>(DbSet<T> dbSet, int[] ids, Func<T, int?> idSelector) where T : class
    {
        // An empty id list returns at once, avoiding loading the set.
        if(ids.Length == 0)
            return Array.Empty<T>();
    
        var set = dbSet.ToArray();
        // The join keeps set order, drops entities with a null id, and returns each entity once
        // per matching id, so duplicate ids give duplicate entries.
        var joined = set.Join(ids, x => idSelector(x), y => y, (x, y) => x).ToArray();
        
        return joined;
    }
}
