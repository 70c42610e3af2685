/*
 * Downloads every table in dependency rounds. The ordered TypeKeys are grouped by Round and the
 * rounds are walked in ascending order. For each type, its manager is told the round, asked to
 * download, and the result is stored in or merged into the shared dictionary keyed by handled
 * type. Progress goes to the optional notification token after each type. Any failure is logged
 * with the elapsed time and rethrown, which ends the whole run.
 */
using System;
               using System.Collections.Generic;
               using System.Diagnostics;
               using System.Linq;
               using Ixnoria.Common.Log;
               using Ixnoria.Common.Shared.Abstractions.TheOverlord;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Exceptions;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Management
{
    internal class DownloadingManager<T_Config> : ILoggable
        where T_Config : RepositoryConfig
    {
        public void DownloadAllData(Dictionary<Type, SingleTableData> singleTableArrays,
                                    Dictionary<Type, SingleTableManagerBase<T_Config>> accountableManagers,
                                    IEnumerable<TypeKey> orderedTypes,
                                    IDalNotificationToken dalToken)
        {
            // Only orderedTypes is checked here. The two dictionaries are used without a null
            // check.
            if (orderedTypes is null)
            {
                throw new ArgumentNullException(nameof(orderedTypes));
            }

            // Rounds are sorted ascending, so rounds 2, 0, 1 run as 0, 1, 2. GroupBy keeps the
            // input order within each round.
            var roundsGroups = orderedTypes.GroupBy(x => x.Round)
                                           .OrderBy(x => x.Key)
                                           .ToArray();
            // This total, across all rounds, is the denominator for progress. With three types the
            // reports are 1/3, 2/3 and 3/3.
            var totalTypesCount = roundsGroups.SelectMany(x => x)
                                              .Count();
            var addedTypes = 0;
            var stopwatch = new Stopwatch();

            foreach (var roundGroup in roundsGroups)
            {
                var round = roundGroup.Key;
                var types = roundGroup.Select(x => x.Type)
                                      .ToArray();

                foreach (var type in types)
                {
                    // The stopwatch is restarted for each type, so the logged times cover only
                    // that type's download.
                    stopwatch.Restart();

                    try
                    {
                        this.Log($"Started downloading {type.Name}", nameof(DownloadingManager<T_Config>), nameof(DownloadAllData), 40);

                        // A type with no manager throws here. The catch below logs it and
                        // rethrows.
                        if (!accountableManagers.ContainsKey(type))
                        {
                            throw new UndefinedManagerException(type);
                        }

                        var currentManager = accountableManagers[type];

                        // The round is set before downloading, so the manager knows which round it
                        // is being called in.
                        currentManager.SetCurrentRoundNumber(round);

                        var currentArray = currentManager.DownloadIfIncluded();

                        this.Log($"Finished downloading {type.Name} with {currentArray.GetRawData().Length} positions in {stopwatch.ElapsedMilliseconds}" + type.Name, nameof(DownloadingManager<T_Config>), nameof(DownloadAllData), 50);

                        // The pre-increment makes the first report 1 instead of 0.
                        dalToken?.ReportTypeDownloaded(++addedTypes, totalTypesCount, currentArray.HandledType);

                        // The dictionary key is the table's HandledType, not the manager's key, so
                        // several managers can feed one entry. Only included tables are merged, so
                        // an excluded download leaves an existing entry as it is.
                        if (singleTableArrays.ContainsKey(currentArray.HandledType) && currentArray.IsIncluded)
                        {
                            singleTableArrays[currentArray.HandledType] = singleTableArrays[currentArray.HandledType].Merge(currentArray);
                        }

                        // Merging keeps the key in place, so this step only adds a first entry. It
                        // runs even for excluded tables when nothing is stored yet.
                        if (!singleTableArrays.ContainsKey(currentArray.HandledType))
                        {
                            singleTableArrays.Add(currentArray.HandledType, currentArray);
                        }
                    }
                    catch
                    {
                        // The bare throw rethrows the original exception with its stack trace,
                        // after the failure and its elapsed time have been logged.
                        this.Log($"Downloading {type.Name} failed !!! In {stopwatch.ElapsedMilliseconds}", nameof(DownloadingManager<T_Config>), nameof(DownloadAllData), 66);
                        throw;
                    }
                }
            }
        }
    }
}
