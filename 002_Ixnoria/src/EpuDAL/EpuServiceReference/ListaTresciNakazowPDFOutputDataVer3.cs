namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "ListaTresciNakazowPDFOutputDataVer3",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class ListaTresciNakazowPDFOutputDataVer3 : OutputData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal TrescNakazuPDFOutputElementVer3[] listaTresciNakazowPDFOutputElement {
            get {
                return this.listaTresciNakazowPDFOutputElementField;
            }
            set {
                if ((object.ReferenceEquals(this.listaTresciNakazowPDFOutputElementField, value) != true)) {
                    this.listaTresciNakazowPDFOutputElementField = value;
                    this.RaisePropertyChanged("listaTresciNakazowPDFOutputElement");
                }
            }
        }
    }
}
