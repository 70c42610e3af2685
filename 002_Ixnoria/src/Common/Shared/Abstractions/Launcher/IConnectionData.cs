/*
 * Read-only connection status: address, name, an ok flag and problem header and hint text.
 */
namespace Ixnoria.Common.Shared.Abstractions.Launcher;

public interface IConnectionData
{
    public string Address { get; }
    public string ConnectionName { get; }
    public bool IsConnectionOk { get; }
    public string ProblemHeader { get; }
    public string ProblemHint { get; }
}
