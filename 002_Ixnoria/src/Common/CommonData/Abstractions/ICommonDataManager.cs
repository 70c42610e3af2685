namespace Ixnoria.Common.CommonData.Abstractions;

/// <summary>
/// Reads and writes the common data (GUS average salaries) kept in the Ixnoria database.
/// </summary>
public interface ICommonDataManager : ICommonDataDownloader, ICommonDataUploader
{
}
