/*
 * Carries one user history record across the service boundary as plain data. Each property reads
 * and writes its private backing field and is marked as a data member for the data contract
 * serializer.
 */
namespace StructureMgmtService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserHistory : object
    {
        
        private System.Nullable<System.DateTime> DateFromField;
        private System.Nullable<System.DateTime> DateToField;
        /// <summary>
        /// Status is a non-nullable int, so an unset status reads as 0, while unset dates read as
        /// null.
        /// </summary>
        private int StatusField;
        /// <summary>
        /// UserData is kept as one string and is not parsed here.
        /// </summary>
        private string UserDataField;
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
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserData {
            get {
                return this.UserDataField;
            }
            set {
                this.UserDataField = value;
            }
        }
    }
}
