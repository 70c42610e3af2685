namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    /// <summary>
    /// Downloads the cases of a KSQL database.
    /// </summary>
    public interface IKSQLDownloader : IDALDownloader
    {
    }
}
