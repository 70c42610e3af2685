/*
 * Reports InvalidObjectName for DbException messages that name a missing table or object, trying
 * three marker patterns and returning the leftover text as the object name.
 */
using System;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs
{
	public class InvalidObjectNameAnalyzer : AnalyzerBase
	{
		public override ErrorAnalyzeResult Analyze(Exception ex)
		{
			if (ex is not System.Data.Common.DbException)
			{
				return new ErrorAnalyzeResult();
			}

			var marker1 = "Invalid object name";
			var msg = ex.Message;

			marker1 = CleanString(marker1);
			msg = CleanString(msg.Replace(Environment.NewLine, string.Empty));

			var resS = handleMarker(msg, marker1);
			if (!string.IsNullOrWhiteSpace(resS))
			{
				return new ErrorAnalyzeResult(EDbError.InvalidObjectName, resS, true);
			}

			marker1 = "Unknown table";
			marker1 = CleanString(marker1);

			resS = handleMarker(msg, marker1);
			if (!string.IsNullOrWhiteSpace(resS))
			{
				return new ErrorAnalyzeResult(EDbError.InvalidObjectName, resS, true);
			}

			var markerPre1 = CleanString("ERROR: table");
			var markerPost1 = CleanString("does not exist");

			if (msg.Contains(markerPre1) && msg.Contains(markerPost1))
			{
				var idx = msg.IndexOf(markerPre1);
				// Text after the pre marker, skipping one character, with the post marker and
				// double quotes removed.
				var val = msg.Substring(idx + markerPre1.Length + 1);
				val = val.Replace(markerPost1, string.Empty).Replace("\"", string.Empty).Trim();

				return new ErrorAnalyzeResult(EDbError.InvalidObjectName, val, true);
			}

			return new ErrorAnalyzeResult();
		}

		/// <summary>
		/// Removes every occurrence of the marker, then one trailing period, then trims, returning
		/// all remaining text, including anything before the marker. For a cleaned message of the
		/// marker followed by 'dbo.t'. it returns 'dbo.t'. Returns null when the marker is absent.
		/// </summary>
		internal static string handleMarker(string msg, string marker)
		{
			if (msg.Contains(marker))
			{
				msg = msg.Replace(marker, string.Empty);
				if (msg.EndsWith("."))
				{
					msg = msg.Substring(0, msg.Length - 1);
				}
				msg = msg.Trim();

				return msg;
			}

			return null;
		}
	}
}
