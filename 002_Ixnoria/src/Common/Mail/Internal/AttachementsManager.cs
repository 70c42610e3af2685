/*
 * Collects attachments as file paths or in-memory bytes, then copies them all into one MailMessage
 * through its AddAttachment overloads. Byte contents are first written to a fresh temporary folder
 * so they can use the path-based overload. That folder is removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ixnoria.Common.Mail.Internal
{
    public class AttachementsManager
    {
        /// <summary>
        /// Each path is paired with an optional display name; a null name makes MailMessage fall
        /// back to the file's own name.
        /// </summary>
        private readonly List<(string path, string fileName)> _attachementsPaths;
        private readonly List<(byte[] content, string fileName)> _attachementsContents;

        public void PrepareAttachement(string pathToFile, string fileName = null)
        {
            _attachementsPaths.Add((pathToFile, fileName));
        }

        public void PrepareAttachement(byte[] fileContent, string fileName)
        {
            _attachementsContents.Add((fileContent, fileName));
        }

        public void PrepareAttachements(IEnumerable<string> pathsToFiles)
        {
            _attachementsPaths.AddRange(pathsToFiles.Select(x => (x, (string)null)));
        }

        public void PrepareAttachements(IEnumerable<(byte[] content, string fileName)> attachements)
        {
            _attachementsContents.AddRange(attachements);
        }

        public void Clear()
        {
            _attachementsPaths.Clear();
            _attachementsContents.Clear();
        }

        /// <summary>
        /// Stops at the first attachment MailMessage rejects and returns false, and the attachments
        /// added before it stay on the message. The prepared lists are not emptied here, so call
        /// Clear before reusing the manager.
        /// </summary>
        public bool AddAttachements(MailMessage message)
        {
            string folder = null;
            try
            {
                if (_attachementsPaths.Any())
                {
                    // Distinct drops only exact repeats of the same path-and-name pair.
                    foreach (var (pathToFile, fileName) in _attachementsPaths.Distinct())
                        if (!message.AddAttachment(pathToFile, fileName))
                            return false;
                }

                if (_attachementsContents.Any())
                {
                    // A new GUID-named folder on each call keeps the files written by separate
                    // calls apart.
                    folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                    Directory.CreateDirectory(folder);

                    foreach (var (contents, fileName) in _attachementsContents)
                    {
                        var file = Path.Combine(folder, fileName);
                        File.WriteAllBytes(file, contents);
                        if (!message.AddAttachment(file))
                            return false;
                    }
                }

                return true;
            }
            finally
            {
                // Runs on success, on an early false return and on an exception. MailMessage has
                // already read each file into memory by this point, so removing the folder does
                // not lose any attachment.
                if (!string.IsNullOrWhiteSpace(folder) && Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        public AttachementsManager()
        {
            _attachementsPaths = new List<(string path, string fileName)>();
            _attachementsContents = new List<(byte[] content, string fileName)>();
        }
    }
}
