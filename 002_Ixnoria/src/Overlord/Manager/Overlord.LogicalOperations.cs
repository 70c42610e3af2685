using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Exceptions;
using System;
using MimeKit;
using Optional;
using Ixnoria.Utils;
using Ixnoria.Overlord.Tasks;
using System.Runtime.CompilerServices;
using Ixnoria.Overlord.Abstractions.Identifiers;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using Void = Ixnoria.Void;

namespace Ixnoria.Overlord.Manager
{
    /// <summary>
    /// Logical Operations
    /// </summary>
    internal partial class Overlord :
        IOverlord,
        IOverlordAdnotacjeTytulyOperations,
        IOverlordCommonDownloadOperations,
        IOverlordCommonInsertOperations,
        IOverlordCzynnosciCommonOperations,
        IOverlordDluznicyOperations,
        IOverlordKrzOperations,
        IOverlordSprawaOperations,
        IOverlordZusOperations,
        IOverlordSprawyRepositories,
        IOverlordOgniwoOperations
    {
        /// <summary>
        /// Updating DataZgonu in Dluznik and in other Sprawa if needed
        /// </summary>
        public async System.Threading.Tasks.Task<FunctionResult> UpdateDataZgonuAsync(DateTime dataZgonu, int idDluznika, bool updateDataZgonuInAllSprawyDluznika, CancellationToken cancellationToken, bool throwIfNegativeResult = false) =>
            (await _overlordMediator.ExecuteTaskAsync<UpdateDluznikInfoCommand, Void>(new UpdateDluznikInfoCommand(dataZgonu, idDluznika, updateDataZgonuInAllSprawyDluznika), cancellationToken))
            .GetPositiveResultOrThrow(throwIfNegativeResult).Flatten();


        /// <summary>
        /// Updating IsEsad in Sprawa
        /// </summary>
        public async System.Threading.Tasks.Task<FunctionResult<bool>> UpdateFlagaEsadAsync(bool isEsad, int idSprawy, CancellationToken cancellationToken, bool throwIfNegativeResult = false) =>
            (await _overlordMediator.ExecuteTaskAsync<UpdateFlagaEsadCommand, bool>(new UpdateFlagaEsadCommand(isEsad, idSprawy), cancellationToken))
            .GetPositiveResultOrThrow(throwIfNegativeResult);


        /// <summary>
        /// Updating attach to Dluznik relation in SkanZus
        /// </summary>
        public async System.Threading.Tasks.Task<FunctionResult<bool>> UpdateSkanZusAttachDluznikAsync(ThirdPartyID skanZusThirdPartyIdentifier, int idDluznika, CancellationToken cancellationToken, bool throwIfNegativeResult = false) =>
            (await _overlordMediator.ExecuteTaskAsync<UpdateSkanZusAttachDluznikCommand, bool>(new UpdateSkanZusAttachDluznikCommand(skanZusThirdPartyIdentifier, idDluznika), cancellationToken))
            .GetPositiveResultOrThrow(throwIfNegativeResult);
    }
}
