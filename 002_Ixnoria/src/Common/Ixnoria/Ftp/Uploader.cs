/*
 * Uploads byte content to an FTP server and creates directory chains there, using WebClient and
 * FtpWebRequest with credentials passed on each call and no shared state.
 */
using System;
using System.Net;
using Ixnoria.Common.Log;
using static Ixnoria.Common.Ixnoria.Ftp.FtpData;

namespace Ixnoria.Common.Ixnoria.Ftp
{
	public static class Uploader
	{
		public static void Upload(string hostName, string userName, string password, byte[] content, string fileName, string directory)
		{
			using (var client = new WebClient())
			{
				client.Credentials = new NetworkCredential(userName, password);
				client.UploadData("ftp://" + hostName + "/" + directory + "/" + fileName, content);
			}
		}

        public static void MakeFTPDir(string hostName, string pathToCreate, string login, string password)
        {
		    string[] subDirs = pathToCreate.Split(new char[] { '/' });
		    
			string currentDir = string.Format("ftp://{0}", hostName);

            foreach (string subDir in subDirs)
            {
                try
                {
                    currentDir = currentDir + "/" + subDir;
                    FtpWebRequest requestDir = (FtpWebRequest)WebRequest.Create(currentDir);
                    requestDir.Method = WebRequestMethods.Ftp.MakeDirectory;
                    requestDir.UseBinary = true;
                    requestDir.Credentials = new NetworkCredential(login, password);
                    FtpWebResponse response = (FtpWebResponse)requestDir.GetResponse();
                    response.Close();
                }
                catch (WebException ex)
                {
                    // FTP reply 550 also covers an already existing directory, so such failures
                    // are logged and the walk continues; any other error stops it.
                    if (ex.Message.Contains("550"))
                    {
                        ActiveLogger.Instance.LogWarning("Exception ignored", ex);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

	}
}
