/*
 * Recognizes two access-denied message patterns in DbException messages and returns
 * DatabaseAccessDenied with the extracted name, marking the provider as given away.
 */
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;
using System;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs
{
	public class DeniedDbNamesAnalyzer : AnalyzerBase
	{
		public override ErrorAnalyzeResult Analyze(Exception ex)
		{
			if (ex is not System.Data.Common.DbException)
			{
				return new ErrorAnalyzeResult();
			}

			var markerPre = "The server principal";
			var markerPost = "cannot access the server as the database principal";

			// Message and markers pass through the same CleanString, so matching ignores case and
			// whatever the helper strips; newlines are removed first.
			var msgClean = CleanString(ex.Message.Replace(Environment.NewLine, string.Empty));
			markerPre = CleanString(markerPre);
			markerPost = CleanString(markerPost);

			if (msgClean.Contains(markerPre) && msgClean.Contains(markerPost))
			{
				// The name is the text before the post marker, with the pre marker and any "login"
				// removed. If the cleaned message is the cleaned pre marker, then 'x', then the
				// cleaned post marker, the result is 'x', with its quotes kept.
				var iposts = msgClean.IndexOf(markerPost);
				var preAndDb = msgClean.Substring(0, iposts);
				preAndDb = preAndDb.Replace(markerPre, string.Empty);
				preAndDb = preAndDb.Replace("login", string.Empty).Trim();

				return new ErrorAnalyzeResult(EDbError.DatabaseAccessDenied, preAndDb, true);
			}

			// Reached only when the first pattern did not find both markers; msgClean is reused.
			markerPre = "The server principal";
			markerPost = "does not have access to the database";

			markerPre = CleanString(markerPre);
			markerPost = CleanString(markerPost);

			if (msgClean.Contains(markerPre) && msgClean.Contains(markerPost))
			{
				var ipost = msgClean.IndexOf(markerPost);
				// The database name is taken after the post marker up to the next "The server
				// principal", or to the end when that phrase does not appear again after it.
				var dbItem = msgClean.Substring(ipost + markerPost.Length);
				var iInsertPos = dbItem.IndexOf(markerPre);
				dbItem = (iInsertPos >= 0 ? dbItem.Substring(0, iInsertPos) : dbItem).Replace("'", string.Empty);

				return new ErrorAnalyzeResult(EDbError.DatabaseAccessDenied, dbItem, true);
			}

			return new ErrorAnalyzeResult();
		}
	}
}
