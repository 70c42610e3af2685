namespace Ixnoria.Common.Log
{
    /// <summary>
    /// Marker for classes that log through the ILoggableExtensions methods (this.Log(...)).
    /// </summary>
    public interface ILoggable
    {
    }
}
