namespace ListService {
    
    /// <summary>
    /// The list service returns the same entries as GetMessageService and GetNotificationService.
    /// </summary>
    public class DocumentList : GetMessageService.DocumentList {
    }
    
    public class NotificationList : GetNotificationService.NotificationList {
    }
    
    /// <summary>
    /// Derives from the same base as DocumentList rather than from DocumentList, so the two classes
    /// cannot be assigned to each other.
    /// </summary>
    public class OnGoingDocument : GetMessageService.DocumentList {
    }
    
    /// <summary>
    /// The wrapper is written as GetMessageSelfService in this namespace, and each field becomes an
    /// element of the same name, so renaming a field changes the message on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageSelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetMessageSelfServiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public long DocumentId;
        
        public GetMessageSelfServiceRequest() {
        }
        
        public GetMessageSelfServiceRequest(long DocumentId) {
            this.DocumentId = DocumentId;
        }
    }
    
    /// <summary>
    /// The response carries the numeric result first and the document text second, in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageSelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetMessageSelfServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetMessageSelfServiceResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string Document;
        
        public GetMessageSelfServiceResponse() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageListSelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetMessageListSelfServiceRequest {
        
        /// <summary>
        /// Order fixes the element sequence inside the wrapper; keep it unique and in step with the
        /// service's schema.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string Recipient;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
        public System.Nullable<int> DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
        public System.Nullable<long> DocumentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=5)]
        public System.Nullable<int> Page;
        
        public GetMessageListSelfServiceRequest() {
        }
        
        /// <summary>
        /// Every parameter is optional, and any that is left out stays null.
        /// </summary>
        public GetMessageListSelfServiceRequest(string Recipient = null, System.Nullable<System.DateTime> StartDate = null, System.Nullable<System.DateTime> EndDate = null, System.Nullable<int> DocumentType = null, System.Nullable<long> DocumentId = null, System.Nullable<int> Page = null) {
            this.Recipient = Recipient;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.DocumentType = DocumentType;
            this.DocumentId = DocumentId;
            this.Page = Page;
        }
    }
}
