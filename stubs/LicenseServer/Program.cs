// Runs the licence server stand-in on the licence and licensed-activities ports of
// EServersAddressesConfiguration.LocalTest: dotnet run --project stubs/LicenseServer
await Ixnoria.Stubs.LicenseServer.LicenseServerStandIn.Create("http://127.0.0.1:5000", "http://127.0.0.1:7000").RunAsync();
