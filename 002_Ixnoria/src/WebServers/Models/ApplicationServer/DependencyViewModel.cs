using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class DependencyViewModel
    {
        /// <summary>
        /// No parameterless constructor, so the property defaults "N/A" and -1 apply only if the
        /// passed values are themselves those; this constructor always overwrites them.
        /// </summary>
        public DependencyViewModel(string name, DependencyTypeEnum type, string version, int group, string additionalData)
        {
            Name = name;
            Type = type;
            Version = version;
            Group = group;
            AdditionalData = additionalData;
        }

        /// <summary>
        /// Unique identifier expressed in the actual file to be installed. Can either be the version of the executable or a creation timestamp. 
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The type of dependency.
        /// </summary>
        public DependencyTypeEnum Type { get; set; }
        /// <summary>
        /// Human-readable version, e.g. '2022 6 2'
        /// </summary>
        public string Version { get; set; } = "N/A";
        /// <summary>
        /// Describes the category this dependency belongs to. It's main usage is in supporting alternative files:
        /// for example, the backup script could exist in two different versions, depending on the database used;
        /// therefore, the client should be able to identify the correct necessary file.
        /// In the absence of those conditions, it is still necessary; a sensible default is -1.
        /// </summary>
        public int Group { get; set; } = -1;
        /// <summary>
        /// Includes additional data concerning this dependency, e.g.: checksum.
        /// </summary>
        public string AdditionalData { get; set; }
        /// <summary>
        /// Returns true if this dependency has been already assigned to the installation group.
        /// </summary>
        [JsonIgnore]
        public bool IsAssignedToGroup { get { return Group != -1; } }
        /// <summary>
        /// Not serialized, so a deserialized dependency always starts unresolved regardless of its
        /// state on the sending side.
        /// </summary>
        [JsonIgnore]
        public bool IsResolved { get; set; } = false;

        /// <summary>
        /// AdditionalData and the JsonIgnore flags are excluded, so two dependencies differing only
        /// in checksum or resolved state compare equal and collapse in sets.
        /// </summary>
        public override bool Equals(object? obj)
        {
            return obj is DependencyViewModel model
&& Name == model.Name
&& Type == model.Type
&& Version == model.Version
&& Group == model.Group;
        }

        /// <summary>
        /// Must combine exactly the fields Equals compares; adding one to only one of them breaks
        /// dictionary and set lookups.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Name, Type, Version, Group);
        }
    }
}
