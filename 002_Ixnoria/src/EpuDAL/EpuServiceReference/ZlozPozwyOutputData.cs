namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "ZlozPozwyOutputData",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class ZlozPozwyOutputData : OutputData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal decimal lacznaWartoscPrzedmiotowSporu {
            get {
                return this.lacznaWartoscPrzedmiotowSporuField;
            }
            set {
                if ((this.lacznaWartoscPrzedmiotowSporuField.Equals(value) != true)) {
                    this.lacznaWartoscPrzedmiotowSporuField = value;
                    this.RaisePropertyChanged("lacznaWartoscPrzedmiotowSporu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int liczbaPozow {
            get {
                return this.liczbaPozowField;
            }
            set {
                if ((this.liczbaPozowField.Equals(value) != true)) {
                    this.liczbaPozowField = value;
                    this.RaisePropertyChanged("liczbaPozow");
                }
            }
        }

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
        internal decimal sumaOplatySadawej {
            get {
                return this.sumaOplatySadawejField;
            }
            set {
                if ((this.sumaOplatySadawejField.Equals(value) != true)) {
                    this.sumaOplatySadawejField = value;
                    this.RaisePropertyChanged("sumaOplatySadawej");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ZlozPozwyOutputElement[] wynikiWalidacji {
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
