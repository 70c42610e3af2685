#pragma warning disable 1591

namespace EpuDAL.EpuServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    [System.SerializableAttribute()]
    internal class OutputData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string opisField;
        
        private EpuDAL.EpuServiceReference.KodOdpowiedzi kodField;
        
        private string informacjaField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string opis {
            get {
                return this.opisField;
            }
            set {
                if ((object.ReferenceEquals(this.opisField, value) != true)) {
                    this.opisField = value;
                    this.RaisePropertyChanged("opis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        internal EpuDAL.EpuServiceReference.KodOdpowiedzi kod {
            get {
                return this.kodField;
            }
            set {
                if ((this.kodField.Equals(value) != true)) {
                    this.kodField = value;
                    this.RaisePropertyChanged("kod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        internal string informacja {
            get {
                return this.informacjaField;
            }
            set {
                if ((object.ReferenceEquals(this.informacjaField, value) != true)) {
                    this.informacjaField = value;
                    this.RaisePropertyChanged("informacja");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZlozZazaleniaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ZlozZazaleniaOutputData : OutputData {
        
        private string oznaczeniePaczkiField;
        
        private EpuDAL.EpuServiceReference.ZlozZazaleniaOutputElement[] wynikiWalidacjiField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki {
            get {
                return this.oznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true)) {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal EpuDAL.EpuServiceReference.ZlozZazaleniaOutputElement[] wynikiWalidacji {
            get {
                return this.wynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true)) {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZlozSkargiOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ZlozSkargiOutputData : OutputData {
        
        private string oznaczeniePaczkiField;
        
        private EpuDAL.EpuServiceReference.ZlozSkargiOutputElement[] wynikiWalidacjiField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki {
            get {
                return this.oznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true)) {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal EpuDAL.EpuServiceReference.ZlozSkargiOutputElement[] wynikiWalidacji {
            get {
                return this.wynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true)) {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZlozSprzeciwyOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ZlozSprzeciwyOutputData : OutputData {
        
        private string oznaczeniePaczkiField;
        
        private EpuDAL.EpuServiceReference.ZlozSprzeciwyOutputElement[] wynikiWalidacjiField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki {
            get {
                return this.oznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true)) {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal EpuDAL.EpuServiceReference.ZlozSprzeciwyOutputElement[] wynikiWalidacji {
            get {
                return this.wynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true)) {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZlozWnioskiEgzekucyjneOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ZlozWnioskiEgzekucyjneOutputData : OutputData {
        
        private string oznaczeniePaczkiField;
        
        private EpuDAL.EpuServiceReference.ZlozWnioskiEgzekucyjneOutputElement[] wynikiWalidacjiField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki {
            get {
                return this.oznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true)) {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal EpuDAL.EpuServiceReference.ZlozWnioskiEgzekucyjneOutputElement[] wynikiWalidacji {
            get {
                return this.wynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true)) {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }
}

#pragma warning restore 1591
