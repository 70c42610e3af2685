/*
 * Describes one DLL from its FileVersionInfo and sorts it into a category. Name, product, version
 * and company come straight from the version info and fall back to "unknown" when it is null.
 * Creation and modification times are read from the file system on each access. AssemblyType
 * checks the file name against a fixed list of names first and the company text after that.
 */
namespace Ixnoria.Utils.AssemblyManagement
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    public partial class AssemblyPOCO
    {
        private List<string> _standaloneDlls;
        private readonly System.Diagnostics.FileVersionInfo _fileInfo;

        /// <summary>
        ///     Builds a new instance of type <see cref="AssemblyPOCO" />.
        /// </summary>
        /// <param name="fileInfo">
        ///     The <see cref="FileVersionInfo" /> instance
        ///     that contains parsed information about itself file.
        /// </param>
        public AssemblyPOCO(FileVersionInfo fileInfo)
        {
            // Entries are matched as case-insensitive substrings of the full file name, so a file
            // such as System.Xml.Linq.dll counts as standalone too.
            _standaloneDlls = new List<string>
                           {
                               "System.Dynamic.Runtime",
                               "System.Xml",
                               "System.Runtime.Serialization.Xml",
                               "System.Runtime.Serialization.DataContract"
                           };

            _fileInfo = fileInfo;
        }

        public AssemblyPOCOType AssemblyType
        {
            get
            {
                // Order matters: the standalone list wins even over Microsoft-signed files, then
                // Microsoft, then Ixnoria, and anything else is third-party.
                if (_standaloneDlls.Any(AssemblyNameContains))
                {
                    return AssemblyPOCOType.StandAloneDll;
                }

                // A null version info gives the company "unknown", which matches neither test and
                // lands in ThirdPartyDll.
                if (this.AssemblyCompany.ToUpper().Contains("Microsoft Corporation".ToUpper()))
                {
                    return AssemblyPOCOType.SystemDll;
                }

                if (this.AssemblyCompany.ToUpper().Contains("Ixnoria".ToUpper()))
                {
                    return AssemblyPOCOType.IxnoriaDll;
                }

                return AssemblyPOCOType.ThirdPartyDll;
            }
        }

        /// <summary>
        /// FileVersionInfo.FileName holds the path the info was read from, which both the time
        /// properties and the standalone check use.
        /// </summary>
        public string AssemblyName => _fileInfo?.FileName ?? "unknown";
        public string AssemblyProductName => _fileInfo?.ProductName ?? "unknown";
        public string AssemblyVersion => _fileInfo?.FileVersion ?? "unknown";
        public string AssemblyCompany => _fileInfo?.CompanyName ?? "unknown";
        /// <summary>
        /// With a null version info the path is "unknown"; a nonexistent file doesn't throw here
        /// but gets the placeholder date File.GetCreationTime returns for missing files.
        /// </summary>
        public DateTime AssemblyCreationTime => File.GetCreationTime(this.AssemblyName);
        public DateTime AssemblyModificationTime => File.GetLastWriteTime(this.AssemblyName);

        /// <inheritdoc />
        public override string ToString()
        {
            return $@"
Assembly: {this.AssemblyName}
Product Name: {this.AssemblyProductName}
Assembly version: {this.AssemblyVersion}
Company: {this.AssemblyCompany}
Creation time: {this.AssemblyCreationTime}
Modification time: {this.AssemblyModificationTime}";
        }

        private bool AssemblyNameContains(string dll)
        {
            return AssemblyName.ToUpper().Contains(dll.ToUpper());
        }

        public enum AssemblyPOCOType
        {
            UnknownDll,
            IxnoriaDll,
            SystemDll,
            StandAloneDll,
            ThirdPartyDll
        }
    }
}
