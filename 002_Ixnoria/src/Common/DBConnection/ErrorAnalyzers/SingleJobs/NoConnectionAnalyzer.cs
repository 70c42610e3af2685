using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base;
using System;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs
{
	/// <summary>
	/// Treats host-not-found, unreachable-server and timeout messages as a lost connection; the
	/// header lists the message forms seen.
	/// </summary>
	internal class NoConnectionAnalyzer : AnalyzerBase
	{
		/*
		InvalidOperationException
		When the connection to the database gone (both missing DB on real server, and tcp timeout), but code attempted still to work
		(as there is ObservableException in EXE) - following could accur:

		System.InvalidOperationException(0x80131509): Error while validating the service request:
		There is an error establishing a connection to the server. Error code: -2146232060.

		+ the usual NetworkException
		System.Data.Common.DbException(0x80131904): A network-related or instance-specific error occurred while establishing a connection to SQL Server.
		The server was not found or was not accessible.
		Verify that the instance name is correct and that SQL Server is configured to allow remote connections.
		(provider: TCP Provider, error: 0 - No such host is known.)
		*/

		public override ErrorAnalyzeResult Analyze(Exception ex)
		{
			// Only DbException and SocketException messages are inspected; the
			// InvalidOperationException wording in marker2 is matched only when it shows up inside
			// such a message.
			if (ex is not System.Data.Common.DbException && ex is not System.Net.Sockets.SocketException)
			{
				return new ErrorAnalyzeResult();
			}

			var marker1 = "There is an error establishing a connection to the server. Error code:";
			var marker2 = "System.InvalidOperationException(0x80131509): Error while validating the service request:";
			var marker3 = "A network-related or instance-specific error occurred while establishing a connection to SQL Server.";
			var marker4 = "The server was not found or was not accessible.";
			var marker5 = "verify that the server/network address is valid";
			var marker6 = "the server is unreachable";
			var marker7 = "A connection attempt failed because the connected party did not properly respond after a period of time";

			var msg = CleanString(ex.Message.Replace(Environment.NewLine, string.Empty));
			marker1 = CleanString(marker1);
			marker2 = CleanString(marker2);
			marker3 = CleanString(marker3);
			marker4 = CleanString(marker4);
			marker5 = CleanString(marker5);
			marker6 = CleanString(marker6);
			marker7 = CleanString(marker7);

			// && binds tighter than ||, so marker4 counts only together with marker5; the other
			// markers each match alone.
			if (msg.Contains(marker1) ||
				msg.Contains(marker2) ||
				msg.Contains(marker3) ||
				msg.Contains(marker4) && msg.Contains(marker5) ||
				msg.Contains(marker6) ||
				msg.Contains(marker7))
			{
				// Not provider-revealing, so when several providers fail this way, all of their
				// results are kept.
				return new ErrorAnalyzeResult(EDbError.NoConnection, "Either no database on real server, or DB server took too long to answer.", false);
			}

			return new ErrorAnalyzeResult();
		}
	}
}
