/*
 * Async Sprawa operations: an Esad flag update, lookups by SygnaturaSprawy, id, participant or
 * date, a full list, and two fee calculations. The lookups and update take throwIfNegativeResult
 * defaulting to true and a CancellationToken; the two fee methods instead use
 * throwIFNegativeResult with an optional calculationDate and take no token.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;


namespace Ixnoria.Overlord;
public interface IOverlordSprawaOperations
{

    public Task<FunctionResult<bool>> UpdateFlagaEsadCommandAsync(bool isEsad, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// A signature can match more than one Sprawa, so the result is a collection of TinySprawa.
    /// </summary>
    public Task<FunctionResult<IEnumerable<TinySprawa>>> GetSprawyBySygnaturaSprawyQueryAsync(SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);


    public Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetSprawyCzynneAndZawieszoneQueryAsync(DateTime dataWplywu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    public Task<FunctionResult<ISimpleSprawa>> GetSimpleSprawaByIdQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    public Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetAllSimpleSprawyQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// id is a participant id, and each ISmartCase returned carries its ISmartDebtor list.
    /// </summary>
    public Task<FunctionResult<IEnumerable<ISmartCase>>> GetSmartCasesByParticipantIdQueryAsync(int id, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Unlike the participant lookup, a signature yields a single ISmartCase.
    /// </summary>
    public Task<FunctionResult<ISmartCase>> GetSmartCaseBySignatureQueryAsync(SygnaturaSprawy signature, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Same shape as IAdditionalDataManager.GetOplatyStosunkoweAsync, with the added throw flag.
    /// </summary>
    public Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null, bool throwIFNegativeResult = true);

    /// <summary>
    /// Counterpart of IAdditionalDataManager.GetStaleOplatyEgzekucyjneAsync, named here with Stale
    /// after Egzekucyjne.
    /// </summary>
    public Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetOplatyEgzekucyjneStaleAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null, bool throwIFNegativeResult = true);

}
