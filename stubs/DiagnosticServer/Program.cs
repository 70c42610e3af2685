// Runs the diagnostic server stand-in on the port of EServersAddressesConfiguration.LocalTest:
// dotnet run --project stubs/DiagnosticServer
await new Ixnoria.Stubs.DiagnosticServer.DiagnosticServerStandIn("http://127.0.0.1:7500").App.RunAsync();
