/*
 * Plain data classes passed between the application server and its callers: third-party tool
 * settings, release-note updates, version-added notices, and two shapes of a program version with
 * its files and dependencies. The classes share no state. Both version classes start with empty
 * lists and rebuild a System.Version from their Numeration text each time it is read. Newtonsoft
 * attributes shape the JSON: one flag is hidden and one id is renamed.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class ThirdPartyViewModel
    {
        public string Name { get; set; }
        public string DefaultHomeDirectory { get; set; }
        public string ExeFileName { get; set; }
        public string HomeDirectorySettingName { get; set; }
        public int DependencyValue { get; set; }

        /// <summary>
        /// Newtonsoft skips this flag in both directions, so it only carries a value set locally
        /// after construction. DependencyValue is likewise left at 0 by the constructor.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Exists { get; set; }

        public ThirdPartyViewModel(string name, string homeDirectorySettingName, string defaultHomeDirectory, string exeFileName)
        {
            Name = name;
            HomeDirectorySettingName = homeDirectorySettingName;
            DefaultHomeDirectory = defaultHomeDirectory;
            ExeFileName = exeFileName;
        }
    }

    public class UpdateReleaseNotesDto
    {
        public virtual int VersionId { get; set; }
        public virtual string ReleaseNotes { get; set; }

        public UpdateReleaseNotesDto()
        {
        }
    }

    [Serializable]
    public class VersionAddedDto
    {
        public virtual string ProgramName { get; set; }
        public virtual int ProgramId { get; set; }
        public virtual string Version { get; set; }
        public virtual int VersionId { get; set; }

        public VersionAddedDto()
        {
        }
    }

    public class VersionExtendedViewModel
    {
        public int Id { get; set; }
        public string Numeration { get; set; }
        public bool IsGeneral { get; set; }
        public bool IsValid { get; set; }
        public bool IsExecutable { get; set; }
        public string Ver { get; set; }

        public int ApplicationId { get; set; }
        public ApplicationViewModel Application { get; set; }

        public List<FileExtendedViewModel> Files { get; set; }
        public List<DependencyViewModel> DependencyGroups { get; set; }

        public DateTime Created { get; set; }
        public DateTimeOffset? LastUpdated { get; set; }
        public DateTimeOffset? Deleted { get; set; }

        public string UpdateDescription { get; set; }
        public string UpdateDescriptionInternal { get; set; }

        /// <summary>
        /// Parsed again on every read. A null Numeration throws ArgumentNullException, and text
        /// that is not two to four numeric parts also throws. For example, "1.2" yields Major 1,
        /// Minor 2 and Build -1.
        /// </summary>
        public Version Version => new(Numeration);

        public VersionExtendedViewModel()
        {
            // Both lists start empty, so callers can add to them without a null check unless a
            // setter later replaces them with null.
            Files = new List<FileExtendedViewModel>();
            DependencyGroups = new List<DependencyViewModel>();
        }
    }

    public class VersionViewModel
    {
        public string ApplicationName { get; set; }
        public string Numeration { get; set; }
        public List<FileViewModel> Files { get; set; }
        public List<DependencyViewModel> Dependencies { get; set; }
        
        public Version Version => new( Numeration );

        public bool HasReleaseNotes { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid AdvertisementId { get; set; }

        /// <summary>
        /// Serialized as AdvertisementIdInt so its JSON name stays separate from the Guid property,
        /// whose name differs from this one only in case.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AdvertisementIdInt")]
        public int AdvertisementID { get; set; }
        
        public VersionViewModel()
        {
            Files = new List<FileViewModel>();
            Dependencies = new List<DependencyViewModel>();
        }
    }
}
