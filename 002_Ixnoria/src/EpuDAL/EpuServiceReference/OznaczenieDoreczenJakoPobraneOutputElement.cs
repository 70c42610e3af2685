/*
 * Holds one output element exchanged through DataContract serialization: a boolean flag, an
 * integer identifier and a string. Each setter stores a value only when it differs from the
 * current one and then raises PropertyChanged with that property's name, so listeners hear only
 * about real changes. ExtensionData keeps incoming members the contract does not declare, so they
 * are written back out on a round trip.
 */
namespace EpuDAL.EpuServiceReference {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OznaczenieDoreczenJakoPobraneOutputElement", Namespace="http://schemas.datacontract.org/2004/07/epuLib.ZawiadomienieDluznikaOWszczeciuEgzek" +
        "ucji")]
    internal partial class OznaczenieDoreczenJakoPobraneOutputElement : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Left out of [Serializable]-style serialization; DataContract serialization reaches this
        /// data through the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Optional for [Serializable]-style deserialization, so a payload without this field still
        /// loads and leaves it at its default: false, 0 or null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CzyOznaczonoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDoreczeniaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InformacjaField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal bool CzyOznaczono {
            get {
                return this.CzyOznaczonoField;
            }
            set {
                // Assigning the value already held raises no event.
                if ((this.CzyOznaczonoField.Equals(value) != true)) {
                    this.CzyOznaczonoField = value;
                    this.RaisePropertyChanged("CzyOznaczono");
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
                    this.RaisePropertyChanged("IdDoreczenia");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string Informacja {
            get {
                return this.InformacjaField;
            }
            set {
                // Compares references, not contents, so an equal string held in a different
                // instance still counts as a change and raises the event.
                if ((object.ReferenceEquals(this.InformacjaField, value) != true)) {
                    this.InformacjaField = value;
                    this.RaisePropertyChanged("Informacja");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied first so that an unsubscribe between the null check and the
            // call cannot make the call throw on null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
