/*
 * Collects distinct, non-blank strings from every SqlException inside an exception tree, using a
 * selector supplied by the caller for each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers
{
	internal static class Extractor
	{
		public static string[] Extract(Exception ex, Func<SqlException, string> extractionMethod)
		{
			var result = new List<string>();

			ExtractInternal(ex, result, extractionMethod);

			return result.Distinct().ToArray();
		}

		/// <summary>
		/// Aggregate exceptions branch into all their inner exceptions, and other non-SqlException
		/// types are followed through InnerException. Recursion stops at a SqlException or at null,
		/// so a SqlException's own inner exceptions are not searched.
		/// </summary>
		private static void ExtractInternal(Exception ex, List<string> names, Func<SqlException, string> extractionMethod)
		{
			if (ex is AggregateException a)
			{
				foreach (var innerEx in a.InnerExceptions)
				{
					ExtractInternal(innerEx, names, extractionMethod);
				}
			}
			else if (ex is SqlException sqlEx)
			{
				var name = extractionMethod.Invoke(sqlEx);
				if (!string.IsNullOrWhiteSpace(name))
				{
					names.Add(name);
				}
			}
			else if (ex is not null)
			{
				ExtractInternal(ex.InnerException, names, extractionMethod);
			}
		}
	}
}
