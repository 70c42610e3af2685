/*
 * Defines the data shapes exchanged with a remote message service: a request that names one
 * document by numeric id, a wrapped response carrying an int result code and the document as a
 * string, and two plain records describing listed and rejected documents. None of the types holds
 * logic. Each property reads and writes its own backing field, and the serializer reaches the
 * values through the properties marked as data members. The request and response classes map their
 * public fields straight onto elements of a wrapped SOAP body, so element order follows each
 * member's Order value.
 */
namespace GetMessageService {
    /// <summary>
    /// The debugger steps over these accessors instead of stopping inside them; runtime behaviour
    /// is unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocumentList {
        
        /// <summary>
        /// AmountRange, CheckInUser, DeliveryDate and ReceptionDate are nullable, so a record can
        /// leave them unset and read back null.
        /// </summary>
        private System.Nullable<int> AmountRangeField;
        
        private System.Nullable<System.Guid> CheckInUserField;
        
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        /// <summary>
        /// Unlike the delivery and reception dates, this is a plain DateTime, so an unset value
        /// reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime DocumentDateField;
        
        /// <summary>
        /// Held as a long, the same type GetMessageRequest takes, so an id read from a listed
        /// record can be handed to that request's constructor without conversion.
        /// </summary>
        private long DocumentIdField;
        
        private int DocumentTypeField;
        
        private System.Nullable<System.DateTime> ReceptionDateField;
        
        private string RecipientField;
        
        private string SenderField;
        
        private string idPismaField;
        
        private string kodOgnivoField;

        /// <summary>
        /// Every data member here exposes its field through a bare getter and setter with no
        /// checks, so any value, null strings included, is stored exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AmountRange
        {
            get {
                return this.AmountRangeField;
            }
            set {
                this.AmountRangeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CheckInUser
        {
            get {
                return this.CheckInUserField;
            }
            set {
                this.CheckInUserField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get {
                return this.DeliveryDateField;
            }
            set {
                this.DeliveryDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DocumentDate
        {
            get {
                return this.DocumentDateField;
            }
            set {
                this.DocumentDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentId
        {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentType
        {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReceptionDate
        {
            get {
                return this.ReceptionDateField;
            }
            set {
                this.ReceptionDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Recipient
        {
            get {
                return this.RecipientField;
            }
            set {
                this.RecipientField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sender
        {
            get {
                return this.SenderField;
            }
            set {
                this.SenderField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idPisma
        {
            get {
                return this.idPismaField;
            }
            set {
                this.idPismaField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kodOgnivo
        {
            get {
                return this.kodOgnivoField;
            }
            set {
                this.kodOgnivoField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a document id with an IdPisma string and an int NotificationType. The property is
    /// spelled IdPisma here but idPisma in DocumentList, and data member names follow property
    /// names, so the two records serialize that value under different element names.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocumentRejectedList {
        
        private long DocumentIdField;
        
        private string IdPismaField;
        
        private int NotificationTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentId
        {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPisma
        {
            get {
                return this.IdPismaField;
            }
            set {
                this.IdPismaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NotificationType
        {
            get {
                return this.NotificationTypeField;
            }
            set {
                this.NotificationTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// The body is a single GetMessage wrapper element in the contract's namespace, with DocumentId
    /// as its only child.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessage", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public long DocumentId;
        
        /// <summary>
        /// The parameterless form leaves DocumentId at 0 until the field is assigned.
        /// </summary>
        public GetMessageRequest() {
        }
        
        public GetMessageRequest(long DocumentId) {
            this.DocumentId = DocumentId;
        }
    }
    
    /// <summary>
    /// Order 0 and 1 fix the body as the int result first and the document string second, both
    /// inside a GetMessageResponse wrapper. Nothing here parses Document or relates it to the
    /// result code.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetMessageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string Document;
        
        public GetMessageResponse() {
        }
        
        public GetMessageResponse(int GetMessageResult, string Document) {
            this.GetMessageResult = GetMessageResult;
            this.Document = Document;
        }
    }
}
