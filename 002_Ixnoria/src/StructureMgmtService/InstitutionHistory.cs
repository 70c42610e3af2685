/*
 * Carries one institution history record across the service boundary as plain data. Each public
 * property reads and writes its private backing field and is marked as a data member, so a data
 * contract serializer writes and reads all six values. The debugger steps over the accessors.
 */
namespace StructureMgmtService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InstitutionHistory : object
    {
        
        /// <summary>
        /// Nullable dates let a record leave either bound unset, and no ordering between them is
        /// enforced here.
        /// </summary>
        private System.Nullable<System.DateTime> DateFromField;
        private System.Nullable<System.DateTime> DateToField;
        /// <summary>
        /// InstitutionData is held as one string and is not parsed here.
        /// </summary>
        private string InstitutionDataField;
        /// <summary>
        /// InstitutionType and Status are plain ints, so when unset they read as 0, unlike the
        /// nullable dates, which read as null.
        /// </summary>
        private int InstitutionTypeField;
        private string ParentReferenceNoField;
        private int StatusField;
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
        public string InstitutionData {
            get {
                return this.InstitutionDataField;
            }
            set {
                this.InstitutionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InstitutionType {
            get {
                return this.InstitutionTypeField;
            }
            set {
                this.InstitutionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentReferenceNo {
            get {
                return this.ParentReferenceNoField;
            }
            set {
                this.ParentReferenceNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
}
