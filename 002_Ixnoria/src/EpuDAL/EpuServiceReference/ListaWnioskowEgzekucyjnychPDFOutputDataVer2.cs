namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "ListaWnioskowEgzekucyjnychPDFOutputDataVer2",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class ListaWnioskowEgzekucyjnychPDFOutputDataVer2 : OutputData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ListaWnioskowEgzekucyjnychPDFOutputElementVer2[]
            listaWnioskowEgzekucyjnychPDFOutputElement {
            get {
                return this.listaWnioskowEgzekucyjnychPDFOutputElementField;
            }
            set {
                if ((object.ReferenceEquals(this.listaWnioskowEgzekucyjnychPDFOutputElementField, value) !=
                     true)) {
                    this.listaWnioskowEgzekucyjnychPDFOutputElementField = value;
                    this.RaisePropertyChanged("listaWnioskowEgzekucyjnychPDFOutputElement");
                }
            }
        }
    }
}
