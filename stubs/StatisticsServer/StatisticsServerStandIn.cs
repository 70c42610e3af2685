// Stand-in for the vendor's statistics server, which can't be had here: it keeps each statistic that the
// clients report, under the name of its report route, and answers the report with the record it kept.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using static Ixnoria.Stubs.JsonStore;

namespace Ixnoria.Stubs.StatisticsServer;

public class StatisticsServerStandIn
{
    public JsonStore Store { get; } = new();

    public WebApplication App { get; }

    public StatisticsServerStandIn(params string[] urls)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(urls);
        App = builder.Build();

        App.MapPost("/api/StatisticsData/{report}", async (string report, HttpRequest request) => Json(Store.Add(report, await ReadAsync(request))));
        App.MapPost("/statistics/gather/{report}", async (string report, HttpRequest request) => Json(Store.Add(report, await ReadAsync(request))));
    }
}
