// Runs the statistics server stand-in on the port of EServersAddressesConfiguration.LocalTest:
// dotnet run --project stubs/StatisticsServer
await new Ixnoria.Stubs.StatisticsServer.StatisticsServerStandIn("http://127.0.0.1:6000").App.RunAsync();
