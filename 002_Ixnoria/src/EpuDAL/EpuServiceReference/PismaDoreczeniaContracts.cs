namespace EpuDAL.EpuServiceReference {

    /// <summary>
    /// Answers of the letter and delivery operations that the client declares and nothing reads;
    /// their members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PismaOutputData", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class PismaOutputData : System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Keeps members the client contract does not declare, so they survive deserialization and
        /// can be read later.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="StatusDoreczeniaOutputInfo", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class StatusDoreczeniaOutputInfo : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="OdpowiedziDoZarzadzeniaOutputData", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class OdpowiedziDoZarzadzeniaOutputData : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="OznaczenieDoreczenJakoPobraneOutputData", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class OznaczenieDoreczenJakoPobraneOutputData : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
