/*
 * Turns wrapped database exceptions into ConnectingFailedException objects by running each one
 * through a set of analyzers found by reflection. For each exception, the first analyzer that
 * reports a specified error supplies the error type and message; otherwise UnknownError is used.
 * When several providers were tried, a single result that gives away its provider is preferred
 * over the rest.
 */
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers
{
	public class DbErrorsAnalyzer : IDbErrorsAnalyzer
	{
		private static readonly AnalyzerBase[] _analyzers;
		private static readonly IDbErrorsAnalyzer _default;

		static DbErrorsAnalyzer()
		{
			_default = new DbErrorsAnalyzer();

			// Every concrete AnalyzerBase subclass in that assembly is created once through its
			// parameterless constructor. The order comes from GetTypes, which the runtime does not
			// guarantee, and it matters because the first match wins.
			var analyzerTypes = typeof(AnalyzerBase).Assembly.GetTypes().Where(x => typeof(AnalyzerBase).IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface).ToArray();
			var analyzers = analyzerTypes.Select((x) => Activator.CreateInstance(x)).Cast<AnalyzerBase>().ToArray();

			_analyzers = analyzers;
		}

		public static IDbErrorsAnalyzer Default
			=> _default;

		public ConnectingFailedException[] Analyze(Dictionary<EDBProvider, WrappedDbException> sqlExceptions)
		{
			var preliminaryResults = new List<(EDBProvider DbProvider, Exception Ex, bool GivesAwayProvider,
					EDbError ErrorType, string ErrorMessage, string[] ErrorCodes)>();

			foreach (var pair in sqlExceptions)
			{
				var key = pair.Key;
				var ex = pair.Value;
				var inRes = AnalyzeInternal(ex);
				preliminaryResults.Add((key, ex, inRes.GivesAwayProvider, inRes.ErrorType, inRes.ErrorMessage, ex.ErrorCodes));
			}

			var verifiedResu = preliminaryResults.Where(x => x.GivesAwayProvider).ToArray();

			(EDBProvider DbProvider, Exception Ex, bool GivesAwayProvider, EDbError ErrorType, string ErrorMessage, string[] ErrorCodes)[] pr;

			// A single provider-revealing result is returned alone; with none or several, all
			// results are kept. For example, three failed providers where only one reports
			// InvalidCredentials yield one exception, and an empty dictionary yields an empty
			// array.
			if (verifiedResu.Length == 1)
			{
				pr = verifiedResu.ToArray();
			}
			else
			{
				pr = preliminaryResults.ToArray();
			}

			return pr.Select((x) => new ConnectingFailedException(x.DbProvider, x.ErrorMessage, x.ErrorType, x.Ex, x.ErrorCodes)).ToArray();
		}

		public ConnectingFailedException Analyze(EDBProvider provider, WrappedDbException sqlException)
		{
			var result = AnalyzeInternal(sqlException);
			var connFailedEx = new ConnectingFailedException(provider, result.ErrorMessage, result.ErrorType, sqlException, sqlException.ErrorCodes);
			return connFailedEx;
		}

		private ErrorAnalyzeResult AnalyzeInternal(Exception ex)
		{
			foreach (var analyzer in _analyzers)
			{
				// A null result counts as no match, so analyzers may return null.
				var res = analyzer.Analyze(ex) ?? new ErrorAnalyzeResult();

				if (res.ErrorSpecified)
				{
					return res;
				}
			}

			return new ErrorAnalyzeResult(EDbError.UnknownError, string.Empty, false);
		}
	}
}
