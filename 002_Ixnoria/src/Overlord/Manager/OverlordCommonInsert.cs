/*
 * Inserts several kinds of activity record, a file entry and an original attachment by sending
 * commands through the mediator. Most methods build one command and return its result directly.
 * The simple-activity insert is throttled. A single-slot semaphore lets only one call through at a
 * time, and the time the last call finished spaces calls at least a minute apart. Both throttling
 * fields are instance state, so the limit applies per Overlord instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Time the previous simple-activity call finished. It starts at DateTime's default value, so
	/// the first call is never delayed. It is read and written only while the semaphore is held.
	/// </summary>
	private DateTime _lastProstaCzynnoscDate;
	/// <summary>
	/// Initial and maximum count of 1: at most one InsertCzynnoscProstaAsync body runs at a time.
	/// </summary>
	private readonly SemaphoreSlim _prostaCzynnoscSemaphore = new SemaphoreSlim(1, 1);

	/// <summary>
	/// Sends the activity kind and recipient along with the other fields; the new activity's id
	/// comes back as CzynnoscId.
	/// </summary>
	public async Task<FunctionResult<CzynnoscId>> InsertCzynnoscWprowadzenieAsync(
		int noSprawy, ERodzajCzynnosci rodzajCzynnosci, int doKogo, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki, CancellationToken cancellationToken, bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscWprowadzenieCommand, CzynnoscId>(
			new InsertCzynnoscWprowadzenieCommand(
				noSprawy,
				rodzajCzynnosci,
				doKogo,
				dataCzynnosci,
				nazwaCzynnosci,
				trescNotatki),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Same shape as the insert above, but without an activity kind.
	/// </summary>
	public async Task<FunctionResult<CzynnoscId>> InsertCzynnoscNapomnienieAsync(
		int noSprawy, int doKogo, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki, CancellationToken cancellationToken, bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscNapomnienieCommand, CzynnoscId>(
			new InsertCzynnoscNapomnienieCommand(
				noSprawy,
				doKogo,
				dataCzynnosci,
				nazwaCzynnosci,
				trescNotatki),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Carries remId in addition to the fields of the other activity inserts.
	/// </summary>
	public async Task<FunctionResult<CzynnoscId>> InsertCzynnoscKomorniczaAsync(
		int noSprawy,
		ERodzajCzynnosci rodzajCzynnosci,
		int doKogo,
		int remId,
		DateTime dataCzynnosci,
		string nazwaCzynnosci,
		string trescNotatki,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscKomorniczaCommand, CzynnoscId>(
			new InsertCzynnoscKomorniczaCommand(
				noSprawy,
				rodzajCzynnosci,
				doKogo,
				remId,
				dataCzynnosci,
				nazwaCzynnosci,
				trescNotatki),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Throttled insert: calls queue on the semaphore, and each returns only once at least 60
	/// seconds have passed since the previous call finished. Example: the previous call ended at
	/// t=0 and this command completes at t=11.25 s, so it waits 48.75 s and returns at t=60 s.
	/// </summary>
	public async Task<FunctionResult<CzynnoscId>> InsertCzynnoscProstaAsync(
		int noSprawy,
		DateTime dataCzynnosci,
		string nazwaCzynnosci,
		string trescNotatki,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
	{
		// Acquired before the try block, so a cancelled wait neither releases a slot it never took
		// nor records a finish time.
		await _prostaCzynnoscSemaphore.WaitAsync(cancellationToken);
		try
		{
			// Fixed 250 ms pause before every insert, taken while the slot is held.
			await Task.Delay(250, cancellationToken);

			var _ = (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscProstaCommand, CzynnoscId>(
				new InsertCzynnoscProstaCommand(
					noSprawy,
					dataCzynnosci,
					nazwaCzynnosci,
					trescNotatki),
				cancellationToken
				))
				.GetPositiveResultOrThrow(throwIfNegativeResult);

			// Measured after the command completes, so the command's own run time counts toward
			// the minute.
			var chainedTimeSpan = DateTime.Now - _lastProstaCzynnoscDate;
			if (chainedTimeSpan < TimeSpan.FromSeconds(60))
			{
				// A cancelled token ends this wait with an exception; the finally block still
				// records the time and frees the slot.
				await Task.Delay(TimeSpan.FromSeconds(60) - chainedTimeSpan, cancellationToken);
			}

			return _;
		}
		finally
		{
			// Runs on success, failure or cancellation, so even a failed insert keeps the next
			// call from returning earlier than 60 s after this moment.
			_lastProstaCzynnoscDate = DateTime.Now;
			_prostaCzynnoscSemaphore.Release();
		}
	}

	/// <summary>
	/// doKogo is optional here, unlike in the other activity inserts.
	/// </summary>
	public async Task<FunctionResult<CzynnoscId>> InsertCzynnoscTelefonicznaAsync(
		int noSprawy,
		int? doKogo,
		DateTime dataCzynnosci,
		string nazwaCzynnosci,
		string trescNotatki,
		ERezultatRozmowyTelefonicznej rezultatZdarzenia,
		string numer,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscTelefonicznaCommand, CzynnoscId>(
			new InsertCzynnoscTelefonicznaCommand(
				noSprawy,
				doKogo,
				dataCzynnosci,
				nazwaCzynnosci,
				trescNotatki,
				rezultatZdarzenia,
				numer),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Sends the attachment id and its raw bytes; the command returns a string.
	/// </summary>
	public async Task<FunctionResult<string>> InsertOgniwoOryginalAsync(
		string idZalacznika,
		byte[] fileBytes,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertOgniwoOriginalCommand, string>(
			new InsertOgniwoOriginalCommand(
				idZalacznika,
				fileBytes),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// The activity id is a decimal here rather than a CzynnoscId; the Void result is flattened
	/// into a plain FunctionResult.
	/// </summary>
	public async Task<FunctionResult> InsertPlikAsync(decimal idCzynnosc,
		 string nazwa,
		 string rozszerzenie,
		 string sciezka,
		 CancellationToken cancellationToken,
		 bool throwIfNegativeResult = true
		 )
		=> (await _overlordMediator.ExecuteTaskAsync<InsertPlikCommand, Void>(
			new InsertPlikCommand(
				idCzynnosc,
				nazwa,
				rozszerzenie,
				sciezka),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult)
			.Flatten();

	/// <summary>
	/// The parameter order differs from the telephone insert: the name comes second, and the number
	/// comes before the note.
	/// </summary>
	public async Task<FunctionResult<CzynnoscId>> InsertWyslanieSmsaAsync(
		int noSprawy,
		string nazwaCzynnosci,
		int doKogo,
		DateTime dataCzynnosci,
		string numer,
		string trescNotatki,
		ERezultatRozmowyTelefonicznej rezultatZdarzenia,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
	)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertWyslanieSmsaCommand, CzynnoscId>(
			new InsertWyslanieSmsaCommand(
				noSprawy,
				nazwaCzynnosci,
				doKogo,
				dataCzynnosci,
				numer,
				trescNotatki,
				rezultatZdarzenia),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
