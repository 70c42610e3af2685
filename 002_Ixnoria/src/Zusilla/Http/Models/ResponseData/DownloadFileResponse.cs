/*
 * Holds a file returned by the request EZusRequest.PostDownloadFile: its name, its raw bytes, and
 * a flag for whether the name was read.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Http.Models.ResponseData
{
    [RequestHandler(EZusRequest.PostDownloadFile)]
    public class DownloadFileResponse : IResponseData, IFile
    {
        public string Name { get; set; }

        public byte[] Bytes { get; set; }

        /// <summary>
        /// Only the constructor can set this flag.
        /// </summary>
        public bool IsNameRead { get; private set; }

        public DownloadFileResponse(string archiveName, byte[] archiveBytes, bool isArchiveNameRead)
        {
            Name = archiveName;
            Bytes = archiveBytes;
            IsNameRead = isArchiveNameRead;
        }
    }
}
