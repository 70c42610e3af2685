/*
 * Splits an SFTP address into a server part and a path part. Addresses that do not contain
 * "seafile" are rejected.
 */
using System;

public static class SftpAddressParsingHelper
{
	public static SftpAddress Parse(string address)
	{
		var parsed = TryParse(address, out var parsedAddress);
		if (parsed == false)
		{
			throw new Exception("Can't parse address: " + address);
		}

		return parsedAddress;
	}

	public static bool TryParse(string address, out SftpAddress parsed)
	{
		if (address != null && address.Contains("seafile"))
		{
			var trimmedStart = address.Replace("sftp://", string.Empty);
			var relativeAddress = trimmedStart.Substring(trimmedStart.IndexOf('/'));
			var fullAddress = trimmedStart.Replace(relativeAddress, string.Empty);
			parsed = new SftpAddress(relativeAddress, fullAddress, address);
			return true;
		}

		parsed = null;
		return false;
	}

	public class SftpAddress
	{
		public SftpAddress(string relativeAddress, string serverAddress, string fullAddress)
		{
			RelativeAddress = relativeAddress;
			ServerAddress = serverAddress;
			FullAddress = fullAddress;
		}

		public string RelativeAddress { get; }
		public string ServerAddress { get; }
		public string FullAddress { get; }
	}
}
