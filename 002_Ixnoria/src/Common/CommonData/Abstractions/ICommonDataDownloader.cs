/*
 * Reads average salary data, either as one amount for a given date or as every stored record.
 */
using Ixnoria.Common.CommonData.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Common.CommonData.Abstractions;

public interface ICommonDataDownloader
{
    Task<decimal> GetAverageSalaryAsync(DateTime date);
    Task<IEnumerable<IAverageSalary>> GetAllAverageSalaryDataAsync();
}
