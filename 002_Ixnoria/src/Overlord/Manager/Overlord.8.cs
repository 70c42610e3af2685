using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Exceptions;
using Ixnoria.Overlord.Core.Messaging.Publishers;
using Ixnoria.Database.Models.DTOs.DxTreeList;
using Ixnoria.Overlord.Abstractions.Services;
using Ixnoria.Overlord.Abstractions.DTOs;
using Ixnoria.BusinessLogic.Implementation.DiagramsNodes;
using Ixnoria.Overlord.Tasks.Uwagi.Queries;
using Ixnoria.Overlord.Abstractions.Services.BusinessLogic;
using Ixnoria.Database.Models.DTOs.Koszty;
using Ixnoria.BusinessLogic.Implementation.AppFunctions;
using Ixnoria.Overlord.Abstractions.Services.Business_logic;
using SharedClasses.Models.Rzgowo;
using Ixnoria.Utils.Function.PositiveResult;
using Ixnoria.Overlord.Core.Extensions;
using Ixnoria.Database.Contexts;
using Ixnoria.Database.Models.Views;
using Ixnoria.Database.Models.Migowane;
using Ixnoria.Overlord.Core.Configuration.Models;
using Ixnoria.Overlord.Tasks.Esad.Queries;
using Ixnoria.Database.Models.Esad;
using System;
using Ixnoria.Database.Models.Interfaces;
using Ixnoria.Overlord.Core.Messaging;
using Ixnoria.Overlord.Core.Messaging.Contracts.Events;
using Ixnoria.Overlord.Core.Messaging.Subscribers;
using MimeKit;
using Optional;
using Ixnoria.Utils;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Overlord.Tasks.Ogniwo.Commands;
using SharedClasses.Models.Ogniwo.Commands;
using SharedClasses.Models.Ogniwo.Queries;
using Ixnoria.Overlord.Abstractions.Services.IO;
using Ixnoria.Overlord.Tasks.Sprawy.API;
using SharedClasses.Communication.API.Sparwy.HTTP.Requests;
using Ixnoria.Overlord.Tasks.Dluznik.API;
using Ixnoria.Overlord.Exceptions;
using SharedClasses.Communication.API.Dluznik.HTTP.Requests;
using SharedClasses.Utils;
using QuaneMex.ViewModels;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using Ixnoria.Utils.Function;
using Ixnoria.Database.Models.DTOs.Sprawy;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Messaging.Contracts.Commands;
using Ixnoria.Database.Models;
using Ixnoria.Overlord.Tasks.Esad.Commands;
using Ixnoria.Overlord.Tasks.Krzs.Queries;
using SharedClasses.Esad.Models;
using Ixnoria.Database.Models.DTOs.Raporty;
using Ixnoria.Database.Models.DTOs.Czynnosci;
using Ixnoria.BusinessLogic.Implementation.Raporty;
using Ixnoria.Overlord.Tasks.Sprawy.Queries;
using Ixnoria.Overlord.Tasks.Dluznik.Queries;
using System.Threading;
using System.Windows;
using Ixnoria.Overlord.Core.Mediator;
using Ixnoria.Overlord.Tasks.Dluznik.Commands;
using Ixnoria.Overlord.Tasks.Sprawy.Commands;
using Ixnoria.Overlord.Abstractions.Services.Esad;
using Ixnoria.Database.Models.DTOs.Adnotacje;
using Ixnoria.Overlord.Abstractions.DTOs.ProsKart;
using Ixnoria.Database.Models.DTOs.Konta;
using Ixnoria.Overlord.Abstractions.Services.ProsKart;
using Ixnoria.Overlord.Abstractions.Services.BusinessLogic.Exceptions;
using Ixnoria.Overlord.Abstractions.Services.Skany;
using Ixnoria.Overlord.Services.MonitSadowe.Reader;
using SharedClasses.Models.Osoby.Querries;
using Ixnoria.Overlord.Utils.MainBarSearch;
using Ixnoria.Overlord.Core.Utils.TimeMeasuring;
using Ixnoria.Overlord.Core.Utils;
using Task = System.Threading.Tasks.Task;
using Void = Ixnoria.Overlord.Core.Extensions.Void;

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
