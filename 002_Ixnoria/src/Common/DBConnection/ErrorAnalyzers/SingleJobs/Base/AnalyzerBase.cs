/*
 * Base of every analyzer that DbErrorsAnalyzer loads; CleanString gives messages and markers one
 * common form before matching.
 */
using System;
using Ixnoria.Common.Log;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base
{
	public abstract class AnalyzerBase : IDbErrorAnalyzer, ILoggable
	{
		public abstract ErrorAnalyzeResult Analyze(Exception ex);

		protected virtual string CleanString(string s)
			=> s.ToLower().RemoveWhitespaces();
	}
}
