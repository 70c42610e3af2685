/*
 * Holds one read-write setting, ArchivePath.
 */
namespace Ixnoria.Zusilla.Models.Settings
{
    public interface ILocalSettings
    {
        string ArchivePath { get; set; }
    }
}
