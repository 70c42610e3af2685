/*
 * Turns a flat sequence of TinySprawa records into per-day counts broken down by type. Records
 * without DataWniosku_aka_DataWplywu are skipped. The rest are grouped by that value, then each
 * group is regrouped by Typ and each type's size is stored. DateCompressor turns the day key into
 * an int, which is stored as TimeSpan.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace Ixnoria.Launcher.DAL;

public class KancelariaSprawyCountProcessor : IKancelariaSprawyCountProcessor
{
  public IEnumerable<SprawyCountSingleDay> Process(IEnumerable<TinySprawa> sprawy)
  {
    // Grouping uses the full DateTime, so values on the same day with different times form
    // separate groups. Example: three records with the same date value, two Km and one GKm, give
    // one entry holding counts 2 and 1.
    IEnumerable<IGrouping<DateTime, TinySprawa>> dayGroupings = sprawy.Where<TinySprawa>(x => x.DataWniosku_aka_DataWplywu.HasValue).ToLookup<TinySprawa, DateTime>(x => x.DataWniosku_aka_DataWplywu.Value);
    List<SprawyCountSingleDay> sprawyCountSingleDayList = new List<SprawyCountSingleDay>();
    foreach (IGrouping<DateTime, TinySprawa> dayGrouping in dayGroupings)
    {
      int key = DateCompressor.Transform(dayGrouping.Key);
      IEnumerable<IGrouping<ETypSprawy, TinySprawa>> typeGroupings = dayGrouping.ToLookup<TinySprawa, ETypSprawy>(x => x.Typ);
      SprawyCountSingleDay countSingleDay = new SprawyCountSingleDay()
      {
        Sprawy = new List<SprawyCountSingleType>(),
        TimeSpan = key
      };
      foreach (IGrouping<ETypSprawy, TinySprawa> typeGrouping in typeGroupings)
      {
        SprawyCountSingleType sprawyCountSingleType = new SprawyCountSingleType()
        {
          TypSprawy = typeGrouping.Key,
          Count = typeGrouping.Count<TinySprawa>()
        };
        countSingleDay.Sprawy.Add(sprawyCountSingleType);
      }
      sprawyCountSingleDayList.Add(countSingleDay);
    }
    // An empty input, or one where no record has a date, gives an empty list rather than null.
    return sprawyCountSingleDayList;
  }
}
