namespace Ixnoria.Overlord.Core.Connection.Services;

/// <summary>
/// Gives a service of type T from the container when it is asked for, not when the holder is built.
/// </summary>
public interface IServiceProvider<out T>
{
    T GetService();
}
