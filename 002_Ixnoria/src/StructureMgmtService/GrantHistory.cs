/*
 * Carries one grant history record across the service boundary as plain data. Each public property
 * reads and writes its private backing field and is marked as a data member, so a data contract
 * serializer moves all six values. The debugger steps through the accessors instead of stopping in
 * them.
 */
namespace StructureMgmtService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GrantHistory : object
    {
        
        /// <summary>
        /// Stores certificate details as string keys and values. The property hands out this same
        /// dictionary, so changes made through it alter the record.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> CertificateField;
        /// <summary>
        /// Both dates are nullable, so an entry may lack either bound, and nothing here checks that
        /// DateFrom comes before DateTo.
        /// </summary>
        private System.Nullable<System.DateTime> DateFromField;
        private System.Nullable<System.DateTime> DateToField;
        private string InstitutionReferenceNoField;
        private string RoleNameField;
        private string UserReferenceNoField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Certificate {
            get {
                return this.CertificateField;
            }
            set {
                this.CertificateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateFrom {
            get {
                return this.DateFromField;
            }
            set {
                this.DateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTo {
            get {
                return this.DateToField;
            }
            set {
                this.DateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstitutionReferenceNo {
            get {
                return this.InstitutionReferenceNoField;
            }
            set {
                this.InstitutionReferenceNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName {
            get {
                return this.RoleNameField;
            }
            set {
                this.RoleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserReferenceNo {
            get {
                return this.UserReferenceNoField;
            }
            set {
                this.UserReferenceNoField = value;
            }
        }
    }
}
