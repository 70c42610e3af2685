// Stand-in for the vendor's application server (the catalogue of the suite's applications, their versions,
// configurations, organisation settings, migrations, advertisements, icons and supported third-party schemas, and
// what the launcher reports: alerts, application statistics, deployments), which can't be had here.
// It keeps what the clients send in a JsonStore and answers from it, on the routes the client's requests use,
// and tells its SignalR hubs' listeners of each version and migration it is sent. Store is open so that a
// caller can put in what no request of the client adds (applications, icons, third-party programs).
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Ixnoria.WebServers.Models.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using static Ixnoria.Stubs.JsonStore;

namespace Ixnoria.Stubs.ApplicationServer;

public class ApplicationServerStandIn
{
    public JsonStore Store { get; } = new();

    public WebApplication App { get; }

    public ApplicationServerStandIn(params string[] urls)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(urls);
        builder.Services.AddSignalR();
        App = builder.Build();
        App.MapHub<NotificationsHub>("/migrations");
        App.MapHub<NotificationsHub>("/versions");
        var hub = App.Services.GetRequiredService<IHubContext<NotificationsHub>>();

        App.MapGet("/application/allWithPermission", () => Json(Store.All("applications")));
        App.MapGet("/api/application-api/applications", () => Json(Latest(Store.All("applications"))));
        App.MapGet("/api/application-api/applications/core", () =>
            Json(Latest(Store.All("applications", x => x.Value<int?>("Type") == (int)ApplicationType.Core))));
        App.MapGet("/api/application/{application}", (string application) => Json(Latest(Store.All("applications", x => Is(x["Name"], application))).LastOrDefault()));
        App.MapPost("/AddVersion", async (HttpRequest request) =>
        {
            var version = await ReadAsync(request);
            version["Created"] = DateTime.UtcNow;
            var stored = Store.Add("versions", version);
            var application = Store.Last("applications", x => Is(x["Id"], stored.Value<string>("ApplicationId")));
            await hub.Clients.All.SendAsync("VersionAdded", SignalRDtoConverter<JObject>.SerializeAndEncrypt(new JObject
            {
                ["ProgramName"] = application?["Name"], ["ProgramId"] = stored["ApplicationId"],
                ["Version"] = stored["Numeration"], ["VersionId"] = stored["Id"],
            }));
            return Json(stored);
        });
        App.MapGet("/versions", () => Json(Store.All("versions")));
        App.MapPost("/version/custom/add", async (HttpRequest request) => Json(Store.Add("customVersions", await ReadAsync(request))));
        App.MapGet("/api/application-api/dependencies/default/{application}", (string application) =>
            Json(Store.All("defaultDependencies", x => Is(x["ApplicationName"], application))));

        App.MapPost("/configurations", async (HttpRequest request) =>
        {
            var configuration = await ReadAsync(request);
            configuration["CreationTime"] = DateTime.UtcNow;
            return Json(Store.Add("configurations", configuration));
        });
        App.MapGet("/api/application-api/configuration/{application}/{version}/{instance}", (string application, string instance) =>
            Json(Store.Last("configurations", x => Is(x["ApplicationName"], application) && Is(x["LauncherGUID"], instance))));

        App.MapGet("/api/org_settings/method/{name}", (string name) => Json(Store.Last("organizationSettings", x => Is(x["Name"], name))));
        App.MapPost("/api/org_settings/add", async (HttpRequest request) =>
        {
            var setting = await ReadAsync(request);
            return Json(Store.Put("organizationSettings", setting, x => Is(x["Name"], setting.Value<string>("Name"))));
        });

        App.MapPost("/applications/migrate", async (HttpRequest request) =>
        {
            var migration = Store.Add("migrations", await ReadAsync(request));
            await hub.Clients.All.SendAsync("MigrationDetected", SignalRDtoConverter<JObject>.SerializeAndEncrypt(migration));
            return Json(migration);
        });
        App.MapGet("/api/app_version/application_server/migration/{provider}", (string provider) => Json(LastMigration(provider)));
        App.MapGet("/api/application-api/migrations/{provider}", (string provider) => Json(LastMigration(provider)?["Timestamp"]));

        App.MapGet("/advertisements/forUpdateProcess/toDisplay/{launcherId}", (string launcherId) =>
            Json(WantsAdvertisements(launcherId) == false ? new JArray() : Store.All("advertisements")));
        App.MapPost("/tracking/advertisements/send/decision", async (HttpRequest request) =>
        {
            var preference = await ReadAsync(request);
            return Json(Store.Put("advertisementPreferences", preference, x => Is(x["LauncherId"], preference.Value<string>("LauncherId"))));
        });
        App.MapGet("/CheckPreferences/{launcherId}", (string launcherId) => Json(WantsAdvertisements(launcherId) is not null));

        // What the launcher reports: alerts, application statistics and deployments.
        foreach (var (route, collection) in new[] { ("/alert/addAlert", "alerts"), ("/monitoring/addApplicationStatistics", "applicationStatistics"), ("/deployments", "deployments") })
            App.MapPost(route, async (HttpRequest request) => Json(Store.Add(collection, await ReadAsync(request))));

        App.MapGet("/icons", () => Json(Store.All("icons")));
        App.MapGet("/api/application-api/applications/icon/{application}", (string application) =>
            Json(Store.Last("icons", x => Is(x["ApplicationName"], application))));
        App.MapGet("/thirdparties", () => Json(Store.All("thirdParties")));
        App.MapGet("/getRelevantThirdPartyTables", () => Json(Store.Last("relevantTables")));
        App.MapPost("/app/UpdateRelevantTables", async (HttpRequest request) => Json(Store.Put("relevantTables", await ReadAsync(request), _ => true)));

        App.MapPost("/AddOrUpdateSchema", async (HttpRequest request) =>
        {
            var schema = await ReadAsync(request);
            return Json(Store.Put("schemas", schema, x => SameSchema(x, schema)));
        });
        App.MapPut("/api/application-api/db-schema/check-support", async (HttpRequest request) =>
        {
            var query = await ReadAsync(request);
            var schema = Store.Last("schemas", x => SameSchema(x, query));
            var main = Store.Last("schemas", x => x.Value<bool>("IsMain") && Is(x["ThirdPartyType"], query.Value<string>("ThirdPartyType")) && Is(x["DBProvider"], query.Value<string>("DBProvider")));
            return Json(new JObject
            {
                ["IsSupported"] = schema is not null,
                ["OverlordMinVersion"] = (schema ?? main)?["OverlordVersion"],
                ["MainSchemaCompressedJson"] = main?["CompressedJson"],
            });
        });
    }

    private JArray Latest(JArray applications) => new(applications.Select(x => new JObject
    {
        ["Application"] = x,
        ["Version"] = Store.Last("versions", v => Is(v["ApplicationId"], x.Value<string>("Id"))),
    }));

    private JObject LastMigration(string provider) =>
        Store.Last("migrations", x => Is(x["Provider"], ((int)Enum.Parse<EDBProvider>(provider, true)).ToString()));

    private bool? WantsAdvertisements(string launcherId) =>
        Store.Last("advertisementPreferences", x => Is(x["LauncherId"], launcherId))?.Value<bool>("WantsAdvertisements");

    private static bool SameSchema(JObject x, JObject y) =>
        Is(x["Hash"], y.Value<string>("Hash")) && Is(x["ThirdPartyType"], y.Value<string>("ThirdPartyType")) && Is(x["DBProvider"], y.Value<string>("DBProvider"));

    /// <summary>
    /// The hub of both notification routes; the server only sends on it.
    /// </summary>
    public class NotificationsHub : Hub
    {
    }
}
