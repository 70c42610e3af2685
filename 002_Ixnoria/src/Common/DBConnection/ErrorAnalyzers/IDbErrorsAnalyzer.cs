/*
 * Converts wrapped provider exceptions into ConnectingFailedException objects, either one provider
 * at a time or for a whole set of exceptions keyed by database provider.
 */
namespace Ixnoria.Common.DBConnection.ErrorAnalyzers
{
    using System.Collections.Generic;
    using Common.DBConnection.Exceptions;
    using Shared.Abstractions.Enums.DbInitialization;

    public interface IDbErrorsAnalyzer
    {
        /// <summary>
        /// Because the input is a Dictionary, each provider can appear at most once in it.
        /// </summary>
        ConnectingFailedException[] Analyze(
            Dictionary<EDBProvider, WrappedDbException> sqlExceptions);

        ConnectingFailedException Analyze(
            EDBProvider provider,
            WrappedDbException sqlException);
    }
}
