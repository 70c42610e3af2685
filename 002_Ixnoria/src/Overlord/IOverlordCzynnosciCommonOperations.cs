/*
 * Async write operations on Sprawa activities: inserting a pismo, an Ezajecie or a notification
 * for one, and a Dluznik czynnosc, and updating DataPotwierdzenia from
 * IPocztaPolskaDataPotwierdzenia items. Each returns a FunctionResult, takes a CancellationToken
 * defaulting to none, and has throwIfNegativeResult defaulting to true.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord;
public interface IOverlordCzynnosciCommonOperations
{
    public Task<FunctionResult> InsertPismoCommandAsync(string nazwaCzynnosci, int idSprawy, string trescPismaRtf, DateTime dataCzynnosci, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    public Task<FunctionResult<Ezajecie>> InsertEzajecieCommandAsync(IInsertEzajecieInputDto input, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Identifies the target by Guid pismoId plus idSprawy, and returns an Ezajecie as
    /// InsertEzajecieCommandAsync does.
    /// </summary>
    public Task<FunctionResult<Ezajecie>> InsertNotyfikacjaToEzajecieCommandAsync(IInsertEzajecieNotyfikacjaInputDto notificationData, Guid pismoId, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// dataCzynnosci is nullable here, unlike in InsertPismoCommandAsync.
    /// </summary>
    public Task<FunctionResult<Czynnosc>> InsertCzynnoscDluznikaCommandAsync(int idSprawy, int idDluznika, ERodzajCzynnosci rodzajCzynnosci, DateTime? dataCzynnosci, string nazwaCzynnosci, string trescNotatki, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);


    public Task<FunctionResult> UpdateDataPotwierdzeniaKopertoZwrotkiCommandAsync(IEnumerable<IPocztaPolskaDataPotwierdzenia> dataPowierdzenia, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
}
