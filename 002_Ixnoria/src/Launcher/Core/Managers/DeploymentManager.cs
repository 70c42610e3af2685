/*
 * Reports this machine's deployment to the application server, using user details from the first
 * config file that can be read and sent. NotifyDeploymentAsync tries two config files in order.
 * Each attempt goes through SendDeploymentDataFromFile, which parses the file in
 * SendDeploymentDataFile and posts the result through SendDeploymentData. If neither file exists
 * or both attempts fail, it posts an empty name, last name and court. Every report also carries
 * the machine name and the launcher's instance identifier.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Managers;
public class DeploymentManager : ILoggable
{
    private readonly AddDeploymentRequest _addDeploymentRequest;
    private readonly ILauncherConfiguration _launcherConfiguration;

    public DeploymentManager(IServerRequestProvider serverRequestProvider, ILauncherConfiguration launcherConfiguration)
    {
        _addDeploymentRequest = serverRequestProvider.ProvideRequest<AddDeploymentRequest>();
        _launcherConfiguration = launcherConfiguration;
    }
    public async Task NotifyDeploymentAsync()
    {
        // The second file is tried only when the first is missing or its send threw. The
        // empty-field send at the end is not wrapped in a try, so its exceptions reach the caller.
        if (!await SendDeploymentDataFromFile("file1.addin.config"))
            if (!await SendDeploymentDataFromFile("file2.addin.config"))
                await SendDeploymentData("", "", "");
    }
    private async Task<bool> SendDeploymentDataFromFile(string path)
    {
        // Any exception from reading, parsing or sending is logged and turned into false, so the
        // caller moves on to the next option.
        if (File.Exists(path))
            try
            {
                await SendDeploymentDataFile(path);
                this.Log($"Sent data from: {path}");
                return true;
            }
            catch (Exception e)
            {
                this.LogError(e);
            }

        return false;
    }
    private async Task SendDeploymentDataFile(string path)
    {
        string[] lines = File.ReadAllText(path).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        // Each field comes from the first line with that prefix, with a fixed number of leading
        // characters cut off: for a line "Name: Jan", Substring(6) leaves "Jan". A matching line
        // shorter than the cut throws, which counts as a failed attempt, while a missing line
        // gives an empty string.
        string name = lines.FirstOrDefault(x => x.StartsWith("Name"))?.Substring(6) ?? "";
        string lastName = lines.FirstOrDefault(x => x.StartsWith("LastName"))?.Substring(10) ?? "";
        string court = lines.FirstOrDefault(x => x.StartsWith("Court"))?.Substring(12) ?? "";

        await SendDeploymentData(name, lastName, court);
    }
    private async Task SendDeploymentData(string name, string lastName, string court)
    {
        // LauncherId is the identifier as upper-case text, or null when no decrypted identifier is
        // set.
        var response = await _addDeploymentRequest.AddDeploymentAsync(new()
        {
            BailiffFirstName = name,
            BailiffLastName = lastName,
            BailiffCourt = court,
            ComputerName = Environment.MachineName,
            LauncherId = _launcherConfiguration.Settings.DecryptedInstanceIdentifier?.ToString().ToUpper()
        });
    }
}
