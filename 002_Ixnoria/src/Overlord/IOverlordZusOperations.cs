/*
 * Async operations for ZUS: storing a scan and later attaching a Dluznik to it, inserting a ZUS
 * transfer, and looking up or inserting a ZUS participant. The scan insert returns a ThirdPartyID
 * that UpdateSkanZusAttachDluznikCommandAsync takes back, so a scan stored without idDluznika can
 * be linked afterwards. All methods default throwIfNegativeResult to true and take an optional
 * CancellationToken.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord;
public interface IOverlordZusOperations
{
    /// <summary>
    /// skanContents holds the file bytes and skanFileName its name; idDluznika defaults to null.
    /// </summary>
    public Task<FunctionResult<ThirdPartyID>> InsertSkanZusCommandAsync(string nazwaCzynnosci, int idSprawy, DateTime dataCzynnosci, byte[] skanContents, string skanFileName, int? idDluznika = null, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    public Task<FunctionResult<bool>> UpdateSkanZusAttachDluznikCommandAsync(ThirdPartyID skanZusThirdPartyIdentifier, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);


    /// <summary>
    /// oplataZaPrzelew is nullable while kwotaPrzelewu is required; the recipient is an
    /// IOdbiorcaPrzelewuInfo, the same shape returned inside
    /// IGetOrAddZusWithTheirBankCommandResult.
    /// </summary>
    public Task<FunctionResult<IInsertPrzelewZusCommandResult>> InsertPrzelewZusCommandAsync(ThirdPartyID idCzynnosci, 
                                                                                             DateTime dataKsiegowania, 
                                                                                             decimal kwotaPrzelewu,
                                                                                             decimal? oplataZaPrzelew, 
                                                                                             string numerRachunkuZus, 
                                                                                             string sygnaturaZus, 
                                                                                             IDluznikInfoBasic dluznikInfo,
                                                                                             INadawcaPrzelewuInfo nadawcaPrzelewuInfo,
                                                                                             IOdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo, 
                                                                                             bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// kodUrzedu is an int here, while IZusUczestnik and IBankExtended hold KodUrzedu as a string.
    /// </summary>
    public Task<FunctionResult<IUczestnik>> GetUczestnikZusByKodUrzeduQueryAsync(int kodUrzedu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns a plain FunctionResult, with no id for the inserted participant.
    /// </summary>
    public Task<FunctionResult> InsertUczestnikZusCommandAsync(IZusUczestnik zus, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
}
