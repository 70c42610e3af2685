/*
 * Declares KodKlauzuli lookups in synchronous and async forms. One lists codes as a string array;
 * the other resolves DataBox<string> codes into DALKodKlauzuliSprawyBinding records.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbKodyKlauzulManager
    {
        string[] GetAllKodyKlauzulInDatabase();
        Task<string[]> GetAllKodyKlauzulInDatabaseAsync();
        /// <summary>
        /// The input element type, DataBox&lt;string&gt;, is the same one IMainBuilder.Build
        /// accepts for KodKlauzuli bindings.
        /// </summary>
        DALKodKlauzuliSprawyBinding[] GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul);
        Task<DALKodKlauzuliSprawyBinding[]> GetIdSprawByKodyKlauzulAsync(IEnumerable<DataBox<string>> kodyKlauzul);

    }
}
