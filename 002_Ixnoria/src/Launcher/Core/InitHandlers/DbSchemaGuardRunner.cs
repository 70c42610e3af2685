/*
 * Chain step that runs the database schema audit and logs whether the schema is supported, whether
 * the overlord is up to date and its minimum version. The audit only informs the log; it never
 * decides which handler runs next.
 */
using System;

using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.DbSchemaGuard;
using Ixnoria.Utils;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class DbSchemaGuardRunner : InitHandlerBase, ILoggable
	{
        private readonly IDatabaseAuditor _databaseAuditor;

        public DbSchemaGuardRunner(IDatabaseAuditor databaseAuditor)
			: base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.DbSchemaGuardRun)
		{
			_databaseAuditor = databaseAuditor;
		}

		public override void Handle(object data)
		{
			try
			{
				var result = Synchronizer.AwaitAsyncAction(_databaseAuditor.RunAuditAsync);

				this.Log($"IsSchemaSupported: {result.IsSchemaSupported}, IsOverlordUpToDate: {result.IsOverlordUpToDate}, OverlordMinimumVersion: {result.OverlordMinimalVersion}",
					nameof(Handle));
			}
			catch (Exception ex)
			{
				this.LogError(nameof(IDatabaseAuditor.RunAuditAsync), ex);
			}

			// Reached whether the audit returned or threw, so the chain always continues to the
			// success handler.
			OnSuccessHandler?.HandleWithAction();
		}
	}
}
