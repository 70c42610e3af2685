/*
 * Derives a DataPrawomocnosci from a non-generic RawSprawa. The result is a nullable DateTime, so
 * callers must handle null.
 */
using System;

using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IDataPrawomocnosciProcessor
{
    DateTime? GetDataPrawomocnosci(RawSprawa sprawaFromDal);
}
