// Runs the application server stand-in on the port of EServersAddressesConfiguration.LocalTest:
// dotnet run --project stubs/ApplicationServer
await new Ixnoria.Stubs.ApplicationServer.ApplicationServerStandIn("http://127.0.0.1:8000").App.RunAsync();
