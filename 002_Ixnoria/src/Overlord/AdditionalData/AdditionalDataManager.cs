/*
 * Builds fee calculations for a case by branching on its statute, UOKSIE or UKK, to a private
 * helper. Each helper creates a fresh calculator, sets its average-salary fields from the injected
 * downloader for the relevant date, then runs the matching calculation. The populated calculator
 * is returned as the success value. The only state kept between calls is the downloader.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.CommonData.Abstractions;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Overlord.Abstractions.AdditionalData;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.AdditionalData
{
  internal class AdditionalDataManager : IAdditionalDataManager, ILoggable
  {
    private readonly ICommonDataDownloader _commonDataDownloader;

    public AdditionalDataManager(ICommonDataDownloader commonDataDownloader)
    {
      _commonDataDownloader = commonDataDownloader;
    }

    public async Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null)
    {
      // A missing date becomes the current UTC time, so the later calls can safely use Value.
      calculationDate ??= DateTime.UtcNow;

      if (sprawa.Ustawa == EUstawa.UOKSIE)
      {
        return await GetOplatyStosunkoweUoksieAsync(sprawa, calculationDate.Value);
      }

      if (sprawa.Ustawa == EUstawa.UKK)
      {
        return await GetOplatyStosunkoweUkkAsync(sprawa, calculationDate.Value);
      }

      // Any other statute returns a failure without querying the downloader.
      return FunctionResult<IOplatyStosunkowe>.Failure("Brak ustawy odpowiadającej");
    }

    public async Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetStaleOplatyEgzekucyjneAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null)
    {
      calculationDate ??= DateTime.UtcNow;

      if (sprawa.Ustawa == EUstawa.UKK)
      {
        return await GetStaleOplatyEgzekucyjneUkkAsync(sprawa, calculationDate.Value);

      }


      if (sprawa.Ustawa == EUstawa.UOKSIE)
      {
        return await GetStaleOplatyEgzekucyjneUoksieAsync(sprawa, calculationDate.Value);

      }

      return FunctionResult<IStaleOplatyEgzekucyjne>.Failure("Brak ustawy odpowiadającej");
    }

    private async Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetStaleOplatyEgzekucyjneUkkAsync(IOverlordSprawa sprawa, DateTime calculationDate)
    {
      // Only the general salary field is set here; the 53a_1 salary field keeps its default.
      var calculator = new StaleOplatyEgzekucyjneWithCalculator();

      // sprawy UKK
      calculator.Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS = await _commonDataDownloader.GetAverageSalaryAsync(calculationDate);

      // The calculation must run after the salary is assigned, because it reads that field.
      calculator.CalculateUkk(sprawa);
      return FunctionResult<IStaleOplatyEgzekucyjne>.Success(calculator);
    }

    private async Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetStaleOplatyEgzekucyjneUoksieAsync(IOverlordSprawa sprawa, DateTime calculationDate)
    {
      var calculator = new StaleOplatyEgzekucyjneWithCalculator();

      // Takes the repayments of the first cost entry of the 53a_1 creditor type; the result is
      // null when no such entry exists.
      var koszty = sprawa.KosztyEgzekucyjne.OeData.Koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_53a_1_wierzyciel)?.Splaty;

      this.Log($"400LM  {koszty?.Count}", line: 65);

      // Uses the booking date of the last repayment in list order, and falls back to the
      // calculation date when there is no entry, the list is empty or that date is null.
      DateTime calcDateFor53a1 = koszty?.LastOrDefault()?.DataKsiegowania ?? calculationDate;

      this.Log($"0000  {calcDateFor53a1}", line: 68);

      // When the fallback applies, both lookups request the same date and are still made
      // separately.
      calculator.Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS = await _commonDataDownloader.GetAverageSalaryAsync(calculationDate);
      calculator.Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS_FOR_53a_1 = await _commonDataDownloader.GetAverageSalaryAsync(calcDateFor53a1);

      // Both salary fields must be set before this call.
      calculator.CalculateUoksie(sprawa);
      return FunctionResult<IStaleOplatyEgzekucyjne>.Success(calculator);
    }

    private async Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweUkkAsync(IOverlordSprawa sprawa, DateTime calculationDate)
    {
      var calculator = new OplatyStosunkoweWithCalculator();

      // sprawy UKK
      calculator.Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS = await _commonDataDownloader.GetAverageSalaryAsync(calculationDate);

      // Unlike the fixed-fee UKK path, this calculation also receives the date.
      calculator.CalculateUkk(sprawa, calculationDate);
      return FunctionResult<IOplatyStosunkowe>.Success(calculator);
    }

    private async Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweUoksieAsync(IOverlordSprawa sprawa, DateTime calculationDate)
    {
      var calculator = new OplatyStosunkoweWithCalculator();

      // sprawy UOKSiE
      calculator.Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS = await _commonDataDownloader.GetAverageSalaryAsync(calculationDate);

      // The salary field is assigned above before the calculation reads it.
      calculator.CalculateUoksie(sprawa, calculationDate);
      return FunctionResult<IOplatyStosunkowe>.Success(calculator);
    }
  }
}
