/*
 * Handler for UpdateSkanZusAttachDluznikCommand that does no database work: its ExecuteTaskAsync
 * ignores the command and returns a completed successful result of false.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Microsoft.EntityFrameworkCore;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Mapping;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Processor.KK.Handlers.InsertPrzelewZusCommand;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    class UpdateSkanZusAttachDluznikCommandHandler : KKCommandTaskHandlerBase<UpdateSkanZusAttachDluznikCommand, bool>
    {
        /// <summary>
        /// Passes null to the base class as the entity update manager.
        /// </summary>
        public UpdateSkanZusAttachDluznikCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IKKHistoryService historyService) : base(dbOperationContextFactory, null, historyService)
        {
        }

        public override Task<FunctionResult<bool>> ExecuteTaskAsync(
            UpdateSkanZusAttachDluznikCommand command,
            string mainDbVersion,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // The completed task is built synchronously without an async state machine, so every
            // caller receives Success(false).
            return Task.FromResult(FunctionResult<bool>.Success(false));
        }
    }
}
