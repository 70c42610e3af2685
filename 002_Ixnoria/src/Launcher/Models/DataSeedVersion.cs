/*
 * Named, versioned seed package carrying a list of SerializedTableData entries, each holding a
 * table name plus its rows as JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.Launcher.Models
{
    public class DataSeedVersion
    {
        private string _name;
        private int _version;
        private List<SerializedTableData> _serializedTableDatas;

        public string Name { get => _name; set => _name = value; }
        public int Version { get => _version; set => _version = value; }

        /// <summary>
        /// The JSON key is the singular "serializedTableData", while the property name is plural.
        /// </summary>
        [JsonProperty("serializedTableData")]
        public List<SerializedTableData> SerializedTableDatas { get => _serializedTableDatas; set => _serializedTableDatas = value; }

        public DataSeedVersion(string name, int version, List<SerializedTableData> serializedTableDatas)
        {
            Name = name;
            Version = version;
            SerializedTableDatas = serializedTableDatas;
        }
    }
}
