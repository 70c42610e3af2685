/*
 * Internal contract for one analyzer that maps an exception to an ErrorAnalyzeResult.
 */
namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base
{
    using System;

    internal interface IDbErrorAnalyzer
    {
        ErrorAnalyzeResult Analyze(Exception ex);
    }
}
