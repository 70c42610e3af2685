using System.IO.MemoryMappedFiles;

namespace Ixnoria.Launcher.Client.MemoryMappedFIlesManagement
{
    /// <summary>
    /// Manages the storage and retrieval of a specific object using memory-mapped files.
    /// </summary>
    internal class MemoryMappedFileManager<T> where T : class
    {
    }
}
