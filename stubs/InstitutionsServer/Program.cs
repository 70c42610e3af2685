// Runs the institutions server stand-in on the port of EServersAddressesConfiguration.LocalTest:
// dotnet run --project stubs/InstitutionsServer
await new Ixnoria.Stubs.InstitutionsServer.InstitutionsServerStandIn("http://127.0.0.1:4000").App.RunAsync();
