/*
 * Downloads text files from remote servers. One method uses WebClient with optional credentials.
 * The other uses SSH.NET over SFTP and also returns the file's last write time. The SFTP path asks
 * FtpPathsGetter for the server and root folder and falls back to FtpData's host and a fixed
 * folder when that answer cannot be parsed.
 */
using System;
using System.Net;

using Renci.SshNet;

namespace Ixnoria.Common.Ixnoria.Ftp
{
	internal static class FtpStringDownloader
	{
		public static string GetStringFromFtp(string address, string login = null, string password = null)
		{
			using (var client = new WebClient())
			{
				// Credentials are attached only when both login and password are non-empty;
				// otherwise the request goes out without them.
				if (string.IsNullOrEmpty(login) == false
					&& string.IsNullOrEmpty(password) == false)
				{
					client.Credentials = new NetworkCredential(login, password);
				}

				return client.DownloadString(address);
			}
		}

		public static Tuple<(string, DateTime)> GetStringWithModificationDateFromFtp(string relativeAddress)
		{
			// Strips every leading slash, for example "//a.txt" becomes "a.txt", so that joining
			// it to a root ending in "/" yields a single separator.
			while (relativeAddress.StartsWith("/"))
			{
				relativeAddress = relativeAddress.Substring(1);
			}

			var rawAppVersionsPath = FtpPathsGetter.GetAppVersionsRoot();
			var address = SftpAddressParsingHelper.TryParse(rawAppVersionsPath, out var parsed)
				? parsed
				: null;

			var relativeAddressPath = address == null
				? "/seafile/"
				: address.RelativeAddress;

			var serverAddress = address == null
				? FtpData.H_OV_ZDA_VARIABLE
				: address.ServerAddress;

			// With the fallback root, "a.txt" becomes "/seafile/a.txt".
			relativeAddress = relativeAddressPath + relativeAddress;

			using (var client = new SftpClient(serverAddress, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE))
			{
				client.Connect();
				if (client.Exists(relativeAddress))
				{
					var modificationDate = client.GetLastWriteTime(relativeAddress);
					var file = client.ReadAllText(relativeAddress);

					return Tuple.Create((file, modificationDate));
				}
			}

			// Null means the file does not exist on the server.
			return null;
		}
	}
}
