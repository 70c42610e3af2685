namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ZlozZawiadomieniaEgzekucyjneOutputElement", Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ZlozZawiadomieniaEgzekucyjneOutputElement : WynikWalidacjiOutputElement {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
    }
}
