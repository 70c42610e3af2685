/*
 * Sends compressed schema JSON to the diagnostic server when a schema is detected or when
 * unsupported changes are found. Each public method passes NotifySafeAsync its payload, the local
 * schema hash, a subject and a lambda that decompresses the payload only to read the Melnotor
 * version. NotifyCoreAsync checks the config flag, builds the labels and sends the data.
 * NotifySafeAsync catches and logs any exception, so a failed notification does not reach the
 * caller.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.Processing;
using Ixnoria.DbSchemaGuard.Models.Data;
using Ixnoria.WebServers.Client.Diagnostic;
using Newtonsoft.Json;

namespace Ixnoria.DbSchemaGuard.DAL.WebClient.DiagnosticServer
{
	internal class DiagnosticServerNotificationsSender : INotificationsSender, IDiagnosticSender, ILoggable
	{
		private readonly IConfigService _configService;
		private readonly ISchemaCompressor _schemaCompressor;

		public DiagnosticServerNotificationsSender(IConfigService configService, ISchemaCompressor schemaCompressor)
		{
			_configService = configService;
			_schemaCompressor = schemaCompressor;
		}

		public async Task NotifyAboutDetectedSchemaAsync(string detectedSchemaCompressedJson, string localDbSchemaHash)
		{
			await NotifySafeAsync(detectedSchemaCompressedJson, localDbSchemaHash, "Detected database schema", () =>
			{
				var compresseSchema = new CompressedSchema(detectedSchemaCompressedJson);
				var schemaSnapshot = _schemaCompressor.LoadAndDecompressSchemaSnapshot(compresseSchema);
				// A null snapshot yields a null version, which NotifyCoreAsync later replaces with
				// "unknown".
				return schemaSnapshot?.MelnotorDbVersion;
			});
		}

		public async Task NotifyAboutUnsupportedSchemaAsync(string comparisonResultCompressedJson, string localDbSchemaHash)
		{
			await NotifySafeAsync(comparisonResultCompressedJson, localDbSchemaHash, "Unsupported database schema changes detected", () =>
			{
				var compresseReport = new CompressedChangesReport(comparisonResultCompressedJson);
				var comparisonResult = _schemaCompressor.LoadAndDecompressReport(compresseReport);
				// Either a null report or a null NewSchema yields a null version, which is later
				// shown as "unknown".
				return comparisonResult?.NewSchema?.MelnotorDbVersion;
			});
		}

		/// <summary>
		/// Catches every exception from config loading, decompression or sending and logs it with
		/// the subject instead of rethrowing.
		/// </summary>
		private async Task NotifySafeAsync(string content, string localDbSchemaHash, string subject, Func<string> melnotorVersionGetter)
		{
			try
			{
				await NotifyCoreAsync(content, localDbSchemaHash, subject, melnotorVersionGetter);
			}
			catch (Exception ex)
			{
				this.LogError($"Error sending diagnostic data for DB '{subject}'", ex);
			}
		}

		private async Task NotifyCoreAsync(string content, string localDbSchemaHash, string subject, Func<string> melnotorVersionGetter)
		{
			// Config is fetched on each call. When UseDiagnosticsServer is off, the method returns
			// before the payload is decompressed or sent, and only the hash is logged.
			var config = await _configService.GetConfigAsync();
			if (!config.UseDiagnosticsServer)
			{
				this.LogWarning($"Notifications should be sent, but Config.{nameof(IConfig.UseDiagnosticsServer)} is disabled! | {localDbSchemaHash}");
				return;
			}
			// The getter runs only at this point, inside the try. A null result gives labels such
			// as "abc | MelnotorVersion: unknown".
			var melnotorVersion = melnotorVersionGetter() ?? "unknown";
			var labels = $"{localDbSchemaHash} | MelnotorVersion: {melnotorVersion}";
			var sendResult = await this.SendDiagnosticDataWithoutInformingUserAsync(labels, subject, content);
			// A failed send is logged as a warning, with its error when one is given, and is never
			// rethrown.
			if (sendResult.IsSuccessful)
				this.Log("Diagnostic data sent successfully.");
			else if (sendResult.Error != null)
				this.LogWarning("Diagnostic data NOT sent", sendResult.Error);
			else
				this.LogWarning("Diagnostic data NOT sent, but there is no error specified.");
		}
	}
}
