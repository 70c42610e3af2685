namespace EpuDAL.EpuServiceReference {

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoriaSprawyOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class HistoriaSprawyOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list: the members that the manager reads; the others stay in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaAdnotacjiKomoniczychOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaAdnotacjiKomoniczychOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool czyaktual { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string dokumentXml { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int idKancelarii { get; set; }
    }

    /// <summary>
    /// One row of a service list: the members that the manager reads; the others stay in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaKancelariiKomoniczychOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaKancelariiKomoniczychOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string nazwaKancelarii { get; set; }
    }

    /// <summary>
    /// One row of a service list: the members that the manager reads; the others stay in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaSprawKomornikaOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaSprawKomornikaOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool czypobrano { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string dokumentXml { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int id { get; set; }
    }

    /// <summary>
    /// One row of a service list: the members that the manager reads; the others stay in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SprawaZNakazemOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class SprawaZNakazemOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string dokumentXml { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string kodTytulu { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TrescNakazuPDFOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class TrescNakazuPDFOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list: the members that the manager reads; the others stay in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TrescNakazuPDFOutputElementVer2", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class TrescNakazuPDFOutputElementVer2 : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool czyBlad { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string dokumentPdfBase64 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int idKlauzuli { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int idWniosku { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string nazwaPliku { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string opisBledu { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int wielkoscNiespakowanegoPliku { get; set; }
    }

    /// <summary>
    /// One row of a service list: the members that the manager reads; the others stay in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TrescNakazuPDFOutputElementVer3", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class TrescNakazuPDFOutputElementVer3 : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool czyBlad { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string dokumentPdfBase64 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int idKlauzuli { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string kodZTytulu { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string nazwaPliku { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string opisBledu { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int wielkoscNiespakowanegoPliku { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaWnioskowEgzekucyjnychPDFOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaWnioskowEgzekucyjnychPDFOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DoreczenieOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class DoreczenieOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DoreczenieVer2OutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class DoreczenieVer2OutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="NakazOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class NakazOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="OrzeczenieOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class OrzeczenieOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="OrzeczenieVer2OutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class OrzeczenieVer2OutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class DokumentOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SprawaOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class SprawaOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// One row of a service list; its members stay in ExtensionData until something reads them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SprawaDoPodjeciaOutputElement", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class SprawaDoPodjeciaOutputElement : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

}
