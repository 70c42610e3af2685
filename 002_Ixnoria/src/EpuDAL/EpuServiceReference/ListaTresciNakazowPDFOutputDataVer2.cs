namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "ListaTresciNakazowPDFOutputDataVer2",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class ListaTresciNakazowPDFOutputDataVer2 : OutputData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal TrescNakazuPDFOutputElementVer2[] listaTresciNakazowPDFOutputElement {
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
