/*
 * Flags an exception as PasswordExpired when its cleaned message holds both expiry markers,
 * returning a fixed English message and marking the provider as given away.
 */
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;
using System;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs
{
	internal class ExpiredPasswordAnalyzer : AnalyzerBase
	{
		/// <summary>
		/// Any exception type is inspected here; there is no DbException check.
		/// </summary>
		public override ErrorAnalyzeResult Analyze(Exception ex)
		{
			var markerPre = CleanString("Your password has expired");
			var markerPost = CleanString("change has to be made using ALTER LOGIN statement.");

			var msgClean = CleanString(ex.Message).Replace(Environment.NewLine, string.Empty);

			if (msgClean.Contains(markerPre) && msgClean.Contains(markerPost))
			{
				return new ErrorAnalyzeResult(EDbError.PasswordExpired, "Database server password for current user has expired", true);
			}

			return new ErrorAnalyzeResult();
		}
	}
}
