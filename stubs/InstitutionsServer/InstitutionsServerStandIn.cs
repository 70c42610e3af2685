// Stand-in for the vendor's institutions server (courts, bailiff offices and chambers, ZUS offices, average
// salaries), which can't be had here. It answers from a JsonStore: the bailiff offices that the clients send
// updates of, and what a caller puts in Store, as the server's own registers are not shipped.
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static Ixnoria.Stubs.JsonStore;

namespace Ixnoria.Stubs.InstitutionsServer;

public class InstitutionsServerStandIn
{
    public JsonStore Store { get; } = new();

    public WebApplication App { get; }

    public InstitutionsServerStandIn(params string[] urls)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(urls);
        App = builder.Build();

        App.MapGet("/GetAllAverageSalaries", () => Json(Store.All("averageSalaries")));
        App.MapGet("/BailiffsChambers", () => Json(Store.All("bailiffsChambers")));
        App.MapGet("/GetAllDistrictCourts", () => Json(Store.All("districtCourts")));
        App.MapGet("/GetAllRegionalCourts", () => Json(Store.All("regionalCourts")));
        App.MapGet("/GetAllBailiffsOffices", () => Json(Store.All("bailiffsOffices")));
        App.MapGet("/sgwk-get-bailiffsoffice-by-epuid", (string epuId) => Json(Store.Last("bailiffsOffices", x => Is(x["EpuId"], epuId))));
        App.MapGet("/api/InstitutionsServer/GetZusByAccountNumber", (HttpRequest request) =>
        {
            var accountNumber = Digits(request.Headers["accountNumber"].ToString());
            return Json(Store.Last("zusOffices", x => accountNumber.Length > 0 && Digits(x.Value<string>("NumerRachunkuDoOdpowiedziZUS")) == accountNumber));
        });
        App.MapPost("/UpdateBailiffOfficeData", async (HttpRequest request) =>
        {
            var update = await ReadAsync(request);
            var office = (JObject)update["NewData"];
            office["Id"] = update["DownloadedData"]?["Id"];
            return Json(UpdateOffice(office));
        });
        App.MapPost("/UpdateActualBailiffOfficeData", async (HttpRequest request) => Json(UpdateOffice(await ReadAsync(request))));
    }

    private JToken UpdateOffice(JObject office)
    {
        var known = Store.Last("bailiffsOffices", x => Is(x["Id"], office.Value<string>("Id"))) is not null;
        if (known)
            Store.Put("bailiffsOffices", office, x => Is(x["Id"], office.Value<string>("Id")));
        return known;
    }

    private static string Digits(string text) => new((text ?? string.Empty).Where(char.IsDigit).ToArray());
}
