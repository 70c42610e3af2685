/*
 * Declares GetCurrentDate as a blocking call and as a Task-based call, both yielding DateTime.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbDateManager
    {
        DateTime GetCurrentDate();
        Task<DateTime> GetCurrentDateAsync();
    }
}
