namespace Ixnoria.Common.Progress.Interfaces
{
    /// <summary>
    /// Marks a class that reports its progress through the ProgressExtensions methods (this.ReportProgressChange(...)).
    /// </summary>
    public interface IProgressMonitorable
    {
    }
}
