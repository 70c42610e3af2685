/*
 * Refreshes locally stored average-salary data from the server. It fetches every record without a
 * borrowed access token and maps each one to the local model. It upserts the results, then reads
 * back all stored data. It reports success only when the latest ApplicableSince in storage equals
 * the latest fetched one. Any exception leads to false.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.Common.CommonData.Abstractions;
using Ixnoria.Common.CommonData.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.CommonData;

public class CommonDataHandler : ICommonDataHandler
{
    private readonly ICommonDataManager _commonDataManager;
    private readonly GetAllAverageSalariesRequest _getAllAverageSalariesRequest;

    public CommonDataHandler(
        ICommonDataManager commonDataManager,
        IServerRequestProvider serverRequestProvider)
    {
        _commonDataManager = commonDataManager;
        // The request object is fetched once here and reused by every check.
        _getAllAverageSalariesRequest = serverRequestProvider.ProvideRequest<GetAllAverageSalariesRequest>();
    }

    public async Task<bool> CheckAndUpdateCommonDataAsync()
    {
        try
        {
            var allAverageSalaryData = await GetAllAverageSalariesFromIxnoriaServerAsync();

            await _commonDataManager.InsertOrUpdateAverageSalaryRangeAsync(allAverageSalaryData);

            var allAverageSalaryDataInDatabase = await _commonDataManager.GetAllAverageSalaryDataAsync();

            // For example, if storage already holds a record with a later ApplicableSince than any
            // fetched record, the maxima differ and the method returns false.
            if (allAverageSalaryDataInDatabase.Max(x => x.ApplicableSince) != allAverageSalaryData.Max(x => x.ApplicableSince))
            {
                return false;
            }

            allAverageSalaryData = null;

            return true;
        }
        catch (Exception)
        {
            // Network, storage and calculation failures all end up as false, and nothing is
            // logged.
            return false;
        }
    }

    private async Task<IEnumerable<AverageSalary>> GetAllAverageSalariesFromIxnoriaServerAsync()
    {
        var response = await _getAllAverageSalariesRequest.GetAllAverageSalariesWithoutBorrowedAccessTokenAsync();

        // Select is deferred, so the mapping runs again each time the sequence is enumerated. A
        // missing GusAnnouncement stays null. An unsuccessful response yields an empty sequence
        // instead of an error.
        return response.IsSuccessful
            ? response.GetDataOrDefault().Select(x => new AverageSalary { Amount = x.Amount, ApplicableSince = x.ApplicableSince, GusAnnouncement = x.GusAnnouncement is null ? null : new GusAnnouncement { AnnouncementDate = x.GusAnnouncement.AnnouncementDate, Name = x.GusAnnouncement.Name } })
            : Enumerable.Empty<AverageSalary>();
    }
}
