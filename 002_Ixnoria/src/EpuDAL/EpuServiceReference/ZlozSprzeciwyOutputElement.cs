namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ZlozSprzeciwyOutputElement", Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ZlozSprzeciwyOutputElement : WynikWalidacjiOutputElement {
    }
}
