namespace EpuDAL.EpuServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaWnioskowEgzekucyjnychPDFOutputElementVer2", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaWnioskowEgzekucyjnychPDFOutputElementVer2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal bool czyBlad {
            get {
                return this.czyBladField;
            }
            set {
                if ((this.czyBladField.Equals(value) != true)) {
                    this.czyBladField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(905667364 ^ 905466654));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string dokumentPdfBase64 {
            get {
                return this.dokumentPdfBase64Field;
            }
            set {
                if ((object.ReferenceEquals(this.dokumentPdfBase64Field, value) != true)) {
                    this.dokumentPdfBase64Field = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(-1012510332 - -777978292) ^ -234462264));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal int idWniosku {
            get {
                return this.idWnioskuField;
            }
            set {
                if ((this.idWnioskuField.Equals(value) != true)) {
                    this.idWnioskuField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-263795672 ^ -263848884));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string nazwaPliku {
            get {
                return this.nazwaPlikuField;
            }
            set {
                if ((object.ReferenceEquals(this.nazwaPlikuField, value) != true)) {
                    this.nazwaPlikuField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(-(15835939)) ^ -15897433));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string opisBledu {
            get {
                return this.opisBleduField;
            }
            set {
                if ((object.ReferenceEquals(this.opisBleduField, value) != true)) {
                    this.opisBleduField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(912752713 ^ 912568539));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal int wielkoscNiespakowanegoPliku {
            get {
                return this.wielkoscNiespakowanegoPlikuField;
            }
            set {
                if ((this.wielkoscNiespakowanegoPlikuField.Equals(value) != true)) {
                    this.wielkoscNiespakowanegoPlikuField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(-726989619 - 573191747) ^ -1299972548));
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
