// Runs the application server stand-in on the port of EServersAddressesConfiguration.LocalTest, keeping first the records
// of the JSON files given as arguments, each mapping a collection to its records ({"applications":[…],"versions":[…]}):
// dotnet run --project stubs/ApplicationServer [-- records.json …]
using System.IO;
using Newtonsoft.Json.Linq;

var server = new Ixnoria.Stubs.ApplicationServer.ApplicationServerStandIn("http://127.0.0.1:8000");
foreach (var file in args)
    foreach (var collection in JObject.Parse(File.ReadAllText(file)).Properties())
        foreach (JObject record in collection.Value)
            server.Store.Add(collection.Name, record);
await server.App.RunAsync();
