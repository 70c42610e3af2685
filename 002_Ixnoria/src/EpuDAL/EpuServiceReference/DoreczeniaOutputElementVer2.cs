namespace EpuDAL.EpuServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoreczeniaOutputElement", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzekucji")]
    internal partial class DoreczeniaOutputElement : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal bool CzyOdp {
            get {
                return this.CzyOdpField;
            }
            set {
                if ((this.CzyOdpField.Equals(value) != true)) {
                    this.CzyOdpField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-104852532 << 2 ^ -419201352));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string DataDoreczenia {
            get {
                return this.DataDoreczeniaField;
            }
            set {
                if ((object.ReferenceEquals(this.DataDoreczeniaField, value) != true)) {
                    this.DataDoreczeniaField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(~-1286438827 ^ 1286364168));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string DataWyslania {
            get {
                return this.DataWyslaniaField;
            }
            set {
                if ((object.ReferenceEquals(this.DataWyslaniaField, value) != true)) {
                    this.DataWyslaniaField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(786876893 ^ 786920417));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal int IdDoreczenia {
            get {
                return this.IdDoreczeniaField;
            }
            set {
                if ((this.IdDoreczeniaField.Equals(value) != true)) {
                    this.IdDoreczeniaField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(49899595 + 1102028902) ^ 1152006441));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal int IdZarzadzenia {
            get {
                return this.IdZarzadzeniaField;
            }
            set {
                if ((this.IdZarzadzeniaField.Equals(value) != true)) {
                    this.IdZarzadzeniaField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-263795672 ^ -263848548));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string IdentyfikatorTytuluWykonawczego {
            get {
                return this.IdentyfikatorTytuluWykonawczegoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorTytuluWykonawczegoField, value) != true)) {
                    this.IdentyfikatorTytuluWykonawczegoField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(-(472472697)) ^ -472542635));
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
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-1440104191 ^ -1440158027));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string SygnaturaSprawyKomorniczej {
            get {
                return this.SygnaturaSprawyKomorniczejField;
            }
            set {
                if ((object.ReferenceEquals(this.SygnaturaSprawyKomorniczejField, value) != true)) {
                    this.SygnaturaSprawyKomorniczejField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(-352623872 << 3 ^ 1473784340));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string SygnaturaSprawySadowej {
            get {
                return this.SygnaturaSprawySadowejField;
            }
            set {
                if ((object.ReferenceEquals(this.SygnaturaSprawySadowejField, value) != true)) {
                    this.SygnaturaSprawySadowejField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(907888821 ^ 907967225));
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string TrescZarzadzeniaXml {
            get {
                return this.TrescZarzadzeniaXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.TrescZarzadzeniaXmlField, value) != true)) {
                    this.TrescZarzadzeniaXmlField = value;
                    this.RaisePropertyChanged(ProtectedStrings.Decoder.Get(unchecked(-268805062 + -1445576177) ^ -1714181067));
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
