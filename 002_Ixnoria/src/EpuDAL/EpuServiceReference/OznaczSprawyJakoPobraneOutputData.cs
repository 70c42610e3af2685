namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "OznaczSprawyJakoPobraneOutputData",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class OznaczSprawyJakoPobraneOutputData : OutputData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int iloscZaktualizowanych {
            get {
                return this.iloscZaktualizowanychField;
            }
            set {
                if ((this.iloscZaktualizowanychField.Equals(value) != true)) {
                    this.iloscZaktualizowanychField = value;
                    this.RaisePropertyChanged("iloscZaktualizowanych");
                }
            }
        }
    }
}
