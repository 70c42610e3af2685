/*
 * The download, directory and extract steps are each followed by a failure value; Queued is zero.
 */
namespace Ixnoria.Launcher.Models
{
	public enum UpdateStatusEnum
	{
		Queued,
		Downloading,
		FailedToDownload,
		CreatingDirectory,
		FailedToCreateDirectory,
		Extracting,
		FailedToExtract,
		Finished,
	}
}
