/*
 * Builds an SFTP client for the update server, choosing the host the same way FtpStringDownloader
 * does. The client comes back unconnected and must be connected and disposed by the caller.
 */
using Ixnoria.Common.Ixnoria.Ftp;
using Renci.SshNet;

public static class SftpAccessor
{
	public static SftpClient CreateClient()
	{
		var rawAppVersionsPath = FtpPathsGetter.GetAppVersionsRoot();
		var address = SftpAddressParsingHelper.TryParse(rawAppVersionsPath, out var parsed)
			? parsed
			: null;

		var serverAddress = address == null
			? FtpData.H_OV_ZDA_VARIABLE
			: address.ServerAddress;

		return new SftpClient(serverAddress, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE);
	}
}
