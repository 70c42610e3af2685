/*
 * Maps an ArgumentException whose message mentions supported keywords to InvalidConnectionString,
 * using the exception's ParamName as the message and not marking the provider as given away.
 */
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;
using System;
using Ixnoria.Common.Log;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs
{
	internal class InvalidConnectionStringAnalyzer : AnalyzerBase, ILoggable
	{
		public override ErrorAnalyzeResult Analyze(Exception ex)
		{
			if (ex is ArgumentException a)
			{
				var marker1 = "keywords supported".RemoveWhitespaces().ToLower();
				var msg = a.Message.RemoveWhitespaces().ToLower();

				if (msg.Contains(marker1))
				{
					return new ErrorAnalyzeResult(EDbError.InvalidConnectionString, a.ParamName, false);
				}
			}

			// Null means no match; DbErrorsAnalyzer treats it as unspecified.
			return null;
		}
	}
}
