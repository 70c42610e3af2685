namespace Ixnoria.Launcher.Common.Archive
{
    /// <summary>
    /// Zips a whole directory into one archive file.
    /// </summary>
    public interface IArchiveCreator
    {
        /// <summary>
        /// Creates .zip archive from the specified directory.
        /// </summary>
        /// <param name="sourceDirectory">Path to the directory to archive.</param>
        /// <param name="archiveFileName">Path to file.</param>
        void CreateArchive(string sourceDirectory, string archiveFileName);
    }
}
