/*
 * Declares message contracts and a client for a SOAP service with three operations: GetMessage,
 * GetMessageList and GetRejectedMessageList, each in sync and Task form. A caller fills a request
 * object and passes it to GetMessageServiceClient. The client forwards it unchanged through the
 * ClientBase channel built from the binding and address given to its constructor. Each request and
 * response is wrapped in a named element and writes its body members in Order sequence. Both list
 * replies carry an int result, the list itself and an EndOfList flag, and both list requests carry
 * a Page number.
 */
namespace GetMessageService {
    using System;
    
    
    /// <summary>
    /// All eight filters are optional. The strings default to null and every value type is
    /// Nullable, so any subset can be sent.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageList", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetMessageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string Recipient;
        
        /// <summary>
        /// StartDate and EndDate are independent fields, and nothing here checks that StartDate
        /// comes before EndDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
        public System.Nullable<System.DateTime> EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
        public System.Nullable<int> DocumentType;
        
        /// <summary>
        /// DocumentId is a long, unlike the int ids in the dictionary contracts, so values above
        /// 2147483647 fit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=5)]
        public System.Nullable<long> DocumentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=6)]
        public System.Nullable<int> Page;
        
        /// <summary>
        /// AmountRange is a nullable int like Page, and no range of accepted values is enforced
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=7)]
        public System.Nullable<int> AmountRange;
        
        public GetMessageListRequest() {
        }
        
        /// <summary>
        /// Every parameter defaults to null, so named arguments can set just the filters needed.
        /// For example, new GetMessageListRequest(Page: 2) leaves the other seven null. A call with
        /// no arguments binds to the parameterless constructor above and gives the same all-null
        /// result.
        /// </summary>
        public GetMessageListRequest(string Sender = null, string Recipient = null, System.Nullable<System.DateTime> StartDate = null, System.Nullable<System.DateTime> EndDate = null, System.Nullable<int> DocumentType = null, System.Nullable<long> DocumentId = null, System.Nullable<int> Page = null, System.Nullable<int> AmountRange = null) {
            this.Sender = Sender;
            this.Recipient = Recipient;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.DocumentType = DocumentType;
            this.DocumentId = DocumentId;
            this.Page = Page;
            this.AmountRange = AmountRange;
        }
    }

    /// <summary>
    /// The reply body is written in Order: the int result, then the DocumentList items, then
    /// EndOfList.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageListResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetMessageListResponse {
        
        /// <summary>
        /// The result is returned to the caller as is, and the client never reads it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetMessageListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<DocumentList> DocumentList;
        
        /// <summary>
        /// EndOfList is a plain bool, so a new instance holds false until it is set. It is the only
        /// end marker in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public bool EndOfList;
        
        public GetMessageListResponse() {
        }
        
        public GetMessageListResponse(int GetMessageListResult, System.Collections.Generic.List<DocumentList> DocumentList, bool EndOfList) {
            this.GetMessageListResult = GetMessageListResult;
            this.DocumentList = DocumentList;
            this.EndOfList = EndOfList;
        }
    }

    /// <summary>
    /// This filter set is narrower than GetMessageListRequest: it has no recipient, document type
    /// or amount range.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRejectedMessageList", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetRejectedMessageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
        public System.Nullable<long> DocumentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
        public System.Nullable<int> Page;
        
        public GetRejectedMessageListRequest() {
        }
        
        /// <summary>
        /// This constructor has no defaults, so all five values must be passed, with null for
        /// unused ones. For example, new GetRejectedMessageListRequest(null, from, to, null, 1)
        /// asks for page 1 of a date range with no sender or id filter.
        /// </summary>
        public GetRejectedMessageListRequest(string Sender, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<long> DocumentId, System.Nullable<int> Page) {
            this.Sender = Sender;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.DocumentId = DocumentId;
            this.Page = Page;
        }
    }

    /// <summary>
    /// Same layout as GetMessageListResponse, but it carries DocumentRejectedList items between the
    /// result and EndOfList.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRejectedMessageListResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetRejectedMessageListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetRejectedMessageListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<DocumentRejectedList> DocumentRejectedList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public bool EndOfList;
        
        public GetRejectedMessageListResponse() {
        }
        
        public GetRejectedMessageListResponse(int GetRejectedMessageListResult, System.Collections.Generic.List<DocumentRejectedList> DocumentRejectedList, bool EndOfList) {
            this.GetRejectedMessageListResult = GetRejectedMessageListResult;
            this.DocumentRejectedList = DocumentRejectedList;
            this.EndOfList = EndOfList;
        }
    }

    /// <summary>
    /// Proxy over IGetMessageService. Each operation method passes its request straight to
    /// ClientBase's Channel and returns the reply, with no retries, validation or error mapping, so
    /// faults reach the caller directly.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetMessageServiceClient : System.ServiceModel.ClientBase<IGetMessageService>, IGetMessageService {
        
        /// <summary>
        /// This is the only constructor, so the caller supplies the binding and address that
        /// ClientBase uses to create the channel.
        /// </summary>
        public GetMessageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// GetMessageRequest and GetMessageResponse pass through unchanged, like the other
        /// operations.
        /// </summary>
        public GetMessageResponse GetMessage(GetMessageRequest request) {
            return base.Channel.GetMessage(request);
        }
        
        /// <summary>
        /// The Task from the channel is returned without awaiting or wrapping.
        /// </summary>
        public System.Threading.Tasks.Task<GetMessageResponse> GetMessageAsync(GetMessageRequest request) {
            return base.Channel.GetMessageAsync(request);
        }
        
        public GetMessageListResponse GetMessageList(GetMessageListRequest request) {
            return base.Channel.GetMessageList(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageListResponse> GetMessageListAsync(GetMessageListRequest request) {
            return base.Channel.GetMessageListAsync(request);
        }
        
        public GetRejectedMessageListResponse GetRejectedMessageList(GetRejectedMessageListRequest request) {
            return base.Channel.GetRejectedMessageList(request);
        }
        
        public System.Threading.Tasks.Task<GetRejectedMessageListResponse> GetRejectedMessageListAsync(GetRejectedMessageListRequest request) {
            return base.Channel.GetRejectedMessageListAsync(request);
        }
        
        /// <summary>
        /// Wraps the Begin/End open pair of ICommunicationObject in a Task through FromAsync, so a
        /// failure to open faults the returned Task. The method is virtual, so a subclass can
        /// override it.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Uses the same FromAsync pattern for closing, with BeginClose and EndClose.
        /// </summary>
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Creates a new BasicHttpBinding for the one known configuration value. Any other enum
        /// value throws InvalidOperationException.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGetMessageService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // Both size limits are int.MaxValue (2147483647), and the reader quotas are at
                // their maximum, so large message lists are not rejected for size. Buffered
                // BasicHttpBinding needs these two sizes to be equal.
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                // Transport mode requires HTTPS, so an http address would be refused when the
                // channel is created.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Returns the fixed service address for the single configuration value and throws for any
        /// other value.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGetMessageService)) {
                return new System.ServiceModel.EndpointAddress("https://epuap.ogiczne.ognivo.com.pl/axis/GetData");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Both default helpers resolve to the single BasicHttpBinding_IGetMessageService value.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IGetMessageService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IGetMessageService);
        }
        
        /// <summary>
        /// Single-member enum with value 0, used to select the binding and address above.
        /// </summary>
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IGetMessageService,
        }
    }
}
