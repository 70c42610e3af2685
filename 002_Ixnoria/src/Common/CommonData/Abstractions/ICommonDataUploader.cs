/*
 * Writes average salary records one at a time or as a range, and returns the written records
 * asynchronously.
 */
using Ixnoria.Common.CommonData.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Common.CommonData.Abstractions;

public interface ICommonDataUploader
{
    Task<IAverageSalary> InsertOrUpdateAverageSalaryAsync(IAverageSalary averageSalary);
    Task<IEnumerable<IAverageSalary>> InsertOrUpdateAverageSalaryRangeAsync(IEnumerable<IAverageSalary> averageSalaries);
}
