using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.Ftp;
using Ixnoria.Utils.Encryption;

namespace Ixnoria.Tests.Common
{
	/// <summary>
	/// The SFTP server that .ci/common runs on 127.0.0.1 (user katalog-jednostki, update root /seafile/). The update root's address
	/// is the application server's answer to /paths, which this class serves for the whole test run.
	/// </summary>
	internal static class SftpUpdateServer
	{
		private static readonly Lazy<HttpListener> Paths = new(Start);

		public static void Use() => _ = Paths.Value;

		private static HttpListener Start()
		{
			if (Environment.GetEnvironmentVariable("IXNORIA_SFTP_PASSWORD") == null)
				Environment.SetEnvironmentVariable("IXNORIA_SFTP_PASSWORD", "katalog-jednostki");
			FtpPathsGetter.AppServerBaseAddress = "http://127.0.0.1:8095";
			var paths = new HttpListener();
			paths.Prefixes.Add("http://127.0.0.1:8095/paths/");
			paths.Start();
			Task.Run(async () =>
			{
				while (paths.IsListening)
				{
					var context = await paths.GetContextAsync();
					var root = Encoding.UTF8.GetBytes(AesEncryptor.Default.Encrypt("sftp://127.0.0.1/seafile/"));
					context.Response.OutputStream.Write(root);
					context.Response.Close();
				}
			});
			return paths;
		}
	}
}
