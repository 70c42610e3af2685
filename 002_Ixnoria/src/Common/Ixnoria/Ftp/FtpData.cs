/*
 * Holds the connection settings for the FTP and SFTP servers and the file and folder names used
 * for update and license files. The password properties decrypt their stored values through
 * AwesomeMethod on every read. FtpStringDownloader and SftpAccessor use the host, login and
 * password values here as defaults when the server-supplied path cannot be parsed.
 */
using System;
using System.Linq;

using Ixnoria.Utils.Encryption;

namespace Ixnoria.Common.Ixnoria.Ftp
{
	internal static class FtpData
	{
		public static readonly string H_OV_ADA_VARIABLE = "f02";
		public static readonly string L_OV_ADA_VARIABLE = "ixnoria";
		private static readonly string P_OV_ADA_VARLIABLE_INTERNAL = "ENCRYPTED_PASSWORD_PLACEHOLDER";

		public static readonly string H_OV_ZDA_VARIABLE = "sftp://203.0.113.10/seafile/";
		public static readonly string L_OV_ZDA_VARIABLE = "ixnoria-new";
		private static readonly string P_OV_ZDA_VARLIABLE_INTERNAL = "ENCRYPTED_PASSWORD_PLACEHOLDER";

		public static readonly string L_MA_ZDA_VARIABLE = "katalog-jednostki";
		private static readonly string P_MA_ZDA_VARLIABLE_INTERNAL = "ENCRYPTED_PASSWORD_PLACEHOLDER";

		public static string ZDA_PUB_ADD_PREF = "Updates";
		public static string ZDA_PRI_ADD_PREF = "UpdatesP";
		public static readonly string SFtpPrefix = "sftp://";
		public static readonly string ProgramFilePackageName = "Files.zip";
		public static readonly string FilelistName = "Filelist.txt";
		public static readonly string FTP_LICENSE_FILES_MAIN_CATALOG = "licencje/";
		public static readonly string FTP_LICENSE_FILES_MIDDLE_CATALOG = "/";
		public static readonly string FTP_LICENSE_FILES_EXTENSION_FILE = ".lic";

		/// <summary>
		/// Returns the fallback root folder that FtpPathsGetter uses when the server supplies no
		/// path.
		/// </summary>
		public static string GetOldCatalogue()
		{
			return "katalog-jednostki";
		}

		/// <summary>
		/// Computed on each access, so every read decrypts again instead of caching.
		/// </summary>
		public static string P_OV_ADA_VARIABLE => AwesomeMethod(P_OV_ADA_VARLIABLE_INTERNAL);
		public static string P_OV_ZDA_VARIABLE => AwesomeMethod(P_OV_ZDA_VARLIABLE_INTERNAL);
		/// <summary>
		/// The setting IXNORIA_SFTP_PASSWORD (an environment variable) supplies the update server's password; without it the stored value is decrypted.
		/// </summary>
		public static string P_MA_ZDA_VARIABLE => Environment.GetEnvironmentVariable("IXNORIA_SFTP_PASSWORD") ?? AwesomeMethod(P_MA_ZDA_VARLIABLE_INTERNAL);

		/// <summary>
		/// The stored text is a semicolon-separated list of decimal byte values, for example
		/// "1;2;3" becomes the bytes {1, 2, 3}. Those bytes are then decrypted with
		/// TripleDesEncryptor.Default into a string. A piece that is not a number from 0 to 255
		/// makes byte.Parse throw.
		/// </summary>
		private static string AwesomeMethod(string incredibleInput)
		{
			var decrypted = TripleDesEncryptor.Default.DecryptToString(incredibleInput.Split(';').Select(x => byte.Parse(x)).ToArray());
			return decrypted;
		}
	}
}
