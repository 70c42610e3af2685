namespace EpuDAL.EpuServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoreczeniaOutputData", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class DoreczeniaOutputData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(833009074 ^ 832930972));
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
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(866891052 - 533823279) ^ 332989627));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal DoreczeniaOutputElement[] ListaDoreczenOutputElement {
            get {
                return this.ListaDoreczenOutputElementField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaDoreczenOutputElementField, value) != true)) {
                    this.ListaDoreczenOutputElementField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(1010942481 ^ 1011020609));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string Opis {
            get {
                return this.OpisField;
            }
            set {
                if ((object.ReferenceEquals(this.OpisField, value) != true)) {
                    this.OpisField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(1269457862 >> 5 ^ 39615658));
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
