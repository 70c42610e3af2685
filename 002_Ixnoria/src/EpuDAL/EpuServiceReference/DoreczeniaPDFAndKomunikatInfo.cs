namespace EpuDAL.EpuServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoreczeniaPDF", Namespace="http://api.epu.ms.gov.pl/epuService/1_7/")]
    [System.SerializableAttribute()]
    public partial class DoreczeniaPDF : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] AlllPDFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KomunikatInfo[] KodKomunikatuListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpisKomunikatuField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public byte[] AlllPDF {
            get {
                return this.AlllPDFField;
            }
            set {
                this.AlllPDFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public KomunikatInfo[] KodKomunikatuList {
            get {
                return this.KodKomunikatuListField;
            }
            set {
                this.KodKomunikatuListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string OpisKomunikatu {
            get {
                return this.OpisKomunikatuField;
            }
            set {
                this.OpisKomunikatuField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KomunikatInfo", Namespace="http://api.epu.ms.gov.pl/epuService/1_7/")]
    [System.SerializableAttribute()]
    public partial class KomunikatInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdDoreczeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> KodKomunikatuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaKomunikatuField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public System.Nullable<int> IdDoreczenia {
            get {
                return this.IdDoreczeniaField;
            }
            set {
                this.IdDoreczeniaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<int> KodKomunikatu {
            get {
                return this.KodKomunikatuField;
            }
            set {
                this.KodKomunikatuField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string NazwaKomunikatu {
            get {
                return this.NazwaKomunikatuField;
            }
            set {
                this.NazwaKomunikatuField = value;
            }
        }
    }
}
