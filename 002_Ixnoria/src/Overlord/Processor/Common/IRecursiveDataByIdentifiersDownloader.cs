/*
 * Downloads rows matching the given pesel, nip and regon through an IDbOperationContext. The first
 * overload runs raw SQL over dynamic rows: one delegate maps a row to the result, and three more
 * read pesel, nip and regon back from that row.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.Common
{
    public interface IRecursiveDataByIdentifiersDownloader
    {
        Task<IEnumerable<TRowModel>> DownloadDataAsync<TRowModel>
        (
            IDbOperationContext context,
            string sqlQuery,
            string pesel,
            string nip,
            string regon,
            Func<dynamic, TRowModel> rowModelExtractor,
            Func<dynamic, string> peselExtractor,
            Func<dynamic, string> nipExtractor,
            Func<dynamic, string> regonExtractor
        );

        /// <summary>
        /// Builds the filter from a WhereExpressionFactory instead of SQL text. TDbModel exposes
        /// its identifiers through IDatabaseEntityWithIdentifiers.
        /// </summary>
        Task<IEnumerable<TResult>> DownloadDataAsync<TResult, TDbModel>
        (
            IDbOperationContext context,
            string pesel,
            string nip,
            string regon,
            Func<TDbModel, TResult> modelExtractor,
            WhereExpressionFactory<TDbModel> whereExpressionFactory
        )
            where TDbModel : class, IDatabaseEntityWithIdentifiers;

        /// <summary>
        /// Runs the given SQL but reads identifiers from typed IDatabaseEntityWithIdentifiers rows
        /// instead of extractor delegates.
        /// </summary>
        Task<IEnumerable<TResult>> DownloadDataAsync<TResult, TDbModel>
        (
            IDbOperationContext context,
            string sqlQuery,
            string pesel,
            string nip,
            string regon,
            Func<TDbModel, TResult> rowModelExtractor
        )
            where TDbModel : class, IDatabaseEntityWithIdentifiers;
    }
}
