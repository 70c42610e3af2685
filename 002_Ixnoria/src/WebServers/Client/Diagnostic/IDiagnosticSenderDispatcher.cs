/*
 * Sends diagnostic texts and an object, with a flag for saving locally. The result may be null.
 */
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.Diagnostic;

public interface IDiagnosticSenderDispatcher
{
    Task<SendDiagnosticDataResult?> SendDiagnosticDataAsync(string informationForUser, string description, string subject, object diagnosticObject, bool saveInLocalDb);
}
