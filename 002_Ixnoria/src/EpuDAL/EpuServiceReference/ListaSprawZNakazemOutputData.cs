namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaSprawZNakazemOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class ListaSprawZNakazemOutputData : OutputData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal SprawaZNakazemOutputElement[] listaSprawZNakazem {
            get {
                return this.listaSprawZNakazemField;
            }
            set {
                if ((object.ReferenceEquals(this.listaSprawZNakazemField, value) != true)) {
                    this.listaSprawZNakazemField = value;
                    this.RaisePropertyChanged("listaSprawZNakazem");
                }
            }
        }
    }
}
