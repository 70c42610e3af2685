namespace EpuDAL.EpuServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WynikWalidacjiOutputElement", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class WynikWalidacjiOutputElement1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string IdentyfikatorPisma {
            get {
                return this.IdentyfikatorPismaField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorPismaField, value) != true)) {
                    this.IdentyfikatorPismaField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(1502184601 ^ 1502262901));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal SzczegolyWalidacji[] SzczegolyWalidacji {
            get {
                return this.SzczegolyWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.SzczegolyWalidacjiField, value) != true)) {
                    this.SzczegolyWalidacjiField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-116377224 ^ 1317394974 ^ -1214853006));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
