namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    /// <summary>
    /// Downloads the cases of a KK database.
    /// </summary>
    public interface IKKDownloader : IDALDownloader
    {
    }
}
