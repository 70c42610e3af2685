/*
 * Extracts a user name from DbException login-failure messages and reports it as
 * InvalidCredentials, marking the provider as given away. Three marker patterns are tried in
 * order, and the first one found decides the result.
 */
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;
using System;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs
{
	internal class InvalidCredentialsAnalyzer : AnalyzerBase
	{
		/*
		SqlClient:
		Microsoft.Data.SqlClient.SqlException(0x80131904): Login failed for user 'super'.
		MySqlConnector:
		MySqlConnector.MySqlException(0x80004005): Access denied for user 'super'@'localhost' (using password: YES)
		Npgsql.EntityFrameworkCore.PostgreSQL:
		Npgsql.PostgresException(0x80004005): password authentication failed for user "super"
		*/

		public override ErrorAnalyzeResult Analyze(Exception ex)
		{
			if (ex is not System.Data.Common.DbException)
			{
				return new ErrorAnalyzeResult();
			}

			var markerPre1 = "for user";
			var markerPre2 = "access denied for user";

			var msgClean = CleanString(ex.Message.Replace(Environment.NewLine, string.Empty));
			markerPre1 = CleanString(markerPre1);
			markerPre2 = CleanString(markerPre2);

			string offs, username;
			if (msgClean.Contains(markerPre1))
			{
				var idx = msgClean.IndexOf(markerPre1);
				// The +1 skips the one character after the marker. For a remainder 'super', that
				// is the opening quote, giving super', and removing quotes leaves super. Any text
				// after the name is kept.
				var usernRaw = msgClean.Substring(idx + markerPre1.Length + 1);
				username = usernRaw.Replace("'", string.Empty).Replace("\"", string.Empty).Trim();

				return new ErrorAnalyzeResult(EDbError.InvalidCredentials, username, true);
			}
			else if (msgClean.Contains(markerPre2))
			{
				var idx = msgClean.IndexOf(markerPre2);
				var usernRaw = msgClean.Substring(idx + markerPre2.Length + 1);
				username = usernRaw.Replace("'", string.Empty).Replace("'", string.Empty).Trim();

				return new ErrorAnalyzeResult(EDbError.InvalidCredentials, username, true);
			}
			else
			{
				// Fallback: the name is everything after "password:" plus one skipped character,
				// with the cleaned "(using" and single quotes removed.
				offs = CleanString("password:");
				var end = CleanString("(using");

				if (msgClean.Contains(offs) && msgClean.Contains(end))
				{
					username = msgClean.Substring(msgClean.IndexOf(offs) + offs.Length + 1);
					username = username.Replace(end, string.Empty).Replace("'", string.Empty).Trim();

					return new ErrorAnalyzeResult(EDbError.InvalidCredentials, username, true);
				}
			}

			// Non-matching DbExceptions return an empty result, so later analyzers still get a
			// chance.
			return new ErrorAnalyzeResult();
		}
	}
}
