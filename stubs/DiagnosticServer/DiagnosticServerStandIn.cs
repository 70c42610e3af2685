// Stand-in for the vendor's diagnostic server, which can't be had here: it keeps the diagnostic data and the
// per-application diagnostic settings that the clients send, and answers from them. An application without
// settings has none (404), as on a server where nobody has set them.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static Ixnoria.Stubs.JsonStore;

namespace Ixnoria.Stubs.DiagnosticServer;

public class DiagnosticServerStandIn
{
    public JsonStore Store { get; } = new();

    public WebApplication App { get; }

    public DiagnosticServerStandIn(params string[] urls)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(urls);
        App = builder.Build();

        App.MapPost("/diagnostic/addDiagnosticData", async (HttpRequest request) =>
        {
            var data = await ReadAsync(request);
            data["IsSentToServer"] = true;
            return Json(new JArray(Store.Add("diagnosticData", data)));
        });
        App.MapPut("/diagnostic/updateDiagnosticSettings", async (HttpRequest request) =>
        {
            var settings = await ReadAsync(request);
            return Json(Store.Put("settings", settings, x => Is(x["ApplicationName"], settings.Value<string>("ApplicationName"))));
        });
        App.MapGet("/diagnostic/getDiagnosticSettings/{application}", (string application) =>
            Json(Store.Last("settings", x => Is(x["ApplicationName"], application))));
    }
}
