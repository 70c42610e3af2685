/*
 * Final step: building and sending happen in one asynchronous call whose outcome comes wrapped in
 * OgnivoResult.
 */
using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using System.Threading.Tasks;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders;

public interface IOgnivoPismoBuilder
{
    /// <returns>Wynik hierarchiczny operacji.</returns>
    Task<OgnivoResult<BuildAndSendPismoResult>> BuildAndSendAsync();
}
