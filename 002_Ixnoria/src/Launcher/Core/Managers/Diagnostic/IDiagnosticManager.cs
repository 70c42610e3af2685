/*
 * Declares how diagnostic records are read by an optional date range, resent to the diagnostic
 * server, and flagged as sent by their DoubleID.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.Launcher.Core.Managers.Diagnostic
{
	public interface IDiagnosticManager
	{
		Task<IEnumerable<DiagnosticData>> GetDiagnosticDataByDateRange(DateTime? startDate, DateTime? endDate);

		Task ResendDataToDiagnosticServer();

		Task<bool> UpdateDiagnosticDataIsSendedProperty(DoubleID id);
	}
}
