namespace EpuDAL.EpuServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "ZlozPozwyOutputElement",
        Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]

    internal partial class ZlozPozwyOutputElement : WynikWalidacjiOutputElement {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int kodWalidacjiPozwu {
            get {
                return this.kodWalidacjiPozwuField;
            }
            set {
                if ((this.kodWalidacjiPozwuField.Equals(value) != true)) {
                    this.kodWalidacjiPozwuField = value;
                    this.RaisePropertyChanged("kodWalidacjiPozwu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> oplataSadowa {
            get {
                return this.oplataSadowaField;
            }
            set {
                if ((this.oplataSadowaField.Equals((object)value) != true)) {
                    this.oplataSadowaField = value;
                    this.RaisePropertyChanged("oplataSadowa");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string sygnaturaWgPowoda {
            get {
                return this.sygnaturaWgPowodaField;
            }
            set {
                if ((object.ReferenceEquals(this.sygnaturaWgPowodaField, value) != true)) {
                    this.sygnaturaWgPowodaField = value;
                    this.RaisePropertyChanged("sygnaturaWgPowoda");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> wartoscPrzedniotuSporu {
            get {
                return this.wartoscPrzedniotuSporuField;
            }
            set {
                if ((this.wartoscPrzedniotuSporuField.Equals((object)value) != true)) {
                    this.wartoscPrzedniotuSporuField = value;
                    this.RaisePropertyChanged("wartoscPrzedniotuSporu");
                }
            }
        }
    }
}
