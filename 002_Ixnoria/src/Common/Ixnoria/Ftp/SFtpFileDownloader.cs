using System;
using Ixnoria.Common.Log;
using Renci.SshNet;

namespace Ixnoria.Common.Ixnoria.Ftp
{
    public static class SFtpFileDownloader
    {
        /// <summary>
        /// Pobiera plik z serwera SFTP.
        /// </summary>
        /// <param name="relativeAddress">
        /// Wymagane jest podanie adresu do pliku jako ciąg znaków zawierający adres serwera FTP wraz z relatywnym adresem pliku.
        /// W przypadku podania relatywnego adresu do pliku (bez wskazania serwera FTP), zostanie przedstawiona próba pobrania
        /// pliku z głównego serwera służącego do wypychania aktualizacji.
        /// </param>
        public static (byte[] Content, DateTime LastWriteTime) GetFileFromSFtp(string relativeAddress)
        {
            // A null or blank address becomes empty, and all leading slashes are stripped so the
            // relative part can be appended straight after the root path below.
            relativeAddress = relativeAddress?.Trim() ?? string.Empty;
            while (relativeAddress.StartsWith("/"))
            {
                relativeAddress = relativeAddress.Substring(1);
            }

            string serverAddress, fileAddress;
            // An address carrying the SFTP prefix names its own server; anything else is read
            // relative to the update root.
            if (relativeAddress.StartsWith(FtpData.SFtpPrefix))
            {
                var parsingResult = SftpAddressParsingHelper.Parse(relativeAddress);
                serverAddress = parsingResult.ServerAddress;
                fileAddress = parsingResult.RelativeAddress;
            }
            else
            {
                var main = FtpPathsGetter.GetAppVersionsRoot();
                // If the update root cannot be parsed as an SFTP address, a fixed server and the
                // "/Ixnoria/main/" root are used instead.
                var parsingResult = SftpAddressParsingHelper.TryParse(main, out var mainAddress) ? mainAddress : null;
                var rootAddress = parsingResult == null ? "/Ixnoria/main/" : parsingResult.RelativeAddress;

                serverAddress = parsingResult == null ? FtpData.H_OV_ZDA_VARIABLE : parsingResult.ServerAddress;
                // No slash is inserted here, so the root is expected to end with one, as the
                // fallback "/Ixnoria/main/" and the "/seafile/" root from /paths do.
                fileAddress = rootAddress + relativeAddress;
            }

            ActiveLogger.Instance.Log("SFTPFileDownloader: Pobieram z serwera: " + serverAddress + ", adresu: " + fileAddress + ".");

            using (var client = new SftpClient(serverAddress, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE))
            {
                client.Connect();

                if (client.Exists(fileAddress))
                {
                    ActiveLogger.Instance.Log("SFTPFileDownloader: Pobieram z serwera: " + serverAddress + ", adresu: " + fileAddress + " - Plik znaleziony, odbieram plik.");

                    // The write time is read before the content, so the pair may disagree if the
                    // file changes between the two calls.
                    var lastWriteTime = client.GetLastWriteTime(fileAddress);
                    var content = client.ReadAllBytes(fileAddress);

                    return (content, lastWriteTime);
                }
                else
                {
                    ActiveLogger.Instance.Log($"Pobieram z serwera: {serverAddress}, adresu: {fileAddress} - Plik nie znaleziony.");
                }
            }

            // A missing file is not an error: callers get null content and DateTime.MinValue, and
            // must check Content for null.
            return (null, default);
        }
    }
}
