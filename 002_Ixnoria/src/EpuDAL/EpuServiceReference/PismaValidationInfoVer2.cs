namespace EpuDAL.EpuServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PismaValidationInfo", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class PismaValidationInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal string Informacja {
            get {
                return this.InformacjaField;
            }
            set {
                if ((object.ReferenceEquals(this.InformacjaField, value) != true)) {
                    this.InformacjaField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(905667364 ^ 905466378));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal KodOdpowiedzi Kod {
            get {
                return this.KodField;
            }
            set {
                if ((this.KodField.Equals(value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(912752713 ^ 912568591));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string OznaczeniePaczki {
            get {
                return this.OznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.OznaczeniePaczkiField, value) != true)) {
                    this.OznaczeniePaczkiField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-1336477207 ^ -1336554673));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal WynikWalidacjiOutputElement1[] WynikiWalidacji {
            get {
                return this.WynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.WynikiWalidacjiField, value) != true)) {
                    this.WynikiWalidacjiField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-1178720995 ^ 504511975 ^ -1481692624));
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
