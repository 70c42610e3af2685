namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "WynikWalidacjiOutputElement",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class WynikWalidacjiOutputElement : System.Runtime.Serialization.IExtensibleDataObject,
                                                         System.ComponentModel.INotifyPropertyChanged {
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string informacjaWalidacji {
            get {
                return this.informacjaWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.informacjaWalidacjiField, value) != true)) {
                    this.informacjaWalidacjiField = value;
                    this.RaisePropertyChanged("informacjaWalidacji");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal KodWalidacji kodWalidacji {
            get {
                return this.kodWalidacjiField;
            }
            set {
                if ((this.kodWalidacjiField.Equals(value) != true)) {
                    this.kodWalidacjiField = value;
                    this.RaisePropertyChanged("kodWalidacji");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int liczbaPorzadkowa {
            get {
                return this.liczbaPorzadkowaField;
            }
            set {
                if ((this.liczbaPorzadkowaField.Equals(value) != true)) {
                    this.liczbaPorzadkowaField = value;
                    this.RaisePropertyChanged("liczbaPorzadkowa");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string opisWalidacji {
            get {
                return this.opisWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.opisWalidacjiField, value) != true)) {
                    this.opisWalidacjiField = value;
                    this.RaisePropertyChanged("opisWalidacji");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool status {
            get {
                return this.statusField;
            }
            set {
                if ((this.statusField.Equals(value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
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
