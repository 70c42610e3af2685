using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpFileUploader : IFtpFileUploader
    {
        public static IFtpFileUploader Default => instance;

        private readonly static IFtpFileUploader instance = new FtpFileUploader();

        public async Task<(string, string)> UploadFile(string relativePath, byte[] fileContent)
        {
            // Task.Run moves the blocking SSH.NET calls off the caller's thread.
            return await Task.Run(() =>
            {
                var url = FtpPathsGetter.GetAppVersionsRoot();

                var parsedaddress = SftpAddressParsingHelper.TryParse(url, out var parsed) ? parsed : null;

                var baseurl = parsedaddress == null ? "/Onlines_distribution/AsApplicationVerdata/api/" : parsedaddress.RelativeAddress;

                var address = parsedaddress == null ? FtpData.H_OV_ZDA_VARIABLE : parsedaddress.ServerAddress;

                // Spaces and commas are removed before the slashes are trimmed. For example, " /a
                // b/c,d.txt/ " becomes "/ab/cd.txt/" and then "ab/cd.txt".
                var cleanFilePath = Regex.Replace(relativePath, "[\\,\\ ]", "").Trim('/').Trim();
                // Plain concatenation, so the base path must end in "/". The fixed fallback base
                // path does.
                var fullAddress = $"{baseurl}{cleanFilePath}";

                var splitted = cleanFilePath.Split('/');

                // Drops the file name so only directory segments remain. For example, "ab/cd.txt"
                // leaves ["ab"], and a bare file name leaves an empty array.
                splitted = splitted.Take(splitted.Length - 1).ToArray();

                using (var client = new SftpClient(address, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE))
                {
                    ConnectWithMultipleAttempts(client);

                    string cumulativePath = baseurl;

                    foreach (var s in splitted)
                    {
                        cumulativePath += $"/{s}";

                        var exists = client.Exists(cumulativePath);

                        if (!exists)
                        {
                            client.CreateDirectory(cumulativePath);
                        }
                    }

                    // The true argument lets the upload overwrite an existing file at that path.
                    client.UploadFile(new MemoryStream(fileContent), fullAddress, true);
                    client.Disconnect();

                    string success = null;

                    fullAddress = $"sftp://{address}{baseurl}{cleanFilePath}";

                    return (success, fullAddress);
                }
            });
        }

        /// <summary>
        /// Calls Connect until it succeeds, collecting every exception. The fifth failure throws an
        /// AggregateException holding all five.
        /// </summary>
        private void ConnectWithMultipleAttempts(SftpClient client)
        {
            var attempt = 1;

            List<Exception> exceptions = new List<Exception>();

            while (true)
            {
                try
                {
                    client.Connect();
                }
                catch (Exception e)
                {
                    exceptions.Add(e);

                    if (attempt == 5)
                    {
                        throw new AggregateException(exceptions);
                    }

                    attempt++;

                    // The wait uses the already incremented attempt, giving pauses of 600, 900,
                    // 1200 and 1500 ms between the five tries.
                    Thread.Sleep(attempt * 100 * 3);

                    continue;
                }

                break;
            }
        }
    }
}
