/*
 * Holds a client for a remote notification service along with its message shapes. One call fetches
 * a single notification by id, and another returns a filtered list of NotificationList records
 * together with an EndOfList flag; its request carries a Page field. Callers build
 * GetNotificationServiceClient with their own binding and address. Each call then forwards its
 * request object unchanged to the WCF channel, in a blocking or a Task-returning form, and returns
 * the deserialized response. Private static helpers build the HTTPS binding and fixed address for
 * the single named endpoint.
 */
namespace GetNotificationService {
    /// <summary>
    /// One listed notification record. NotificationDate is non-nullable, so a missing value reads
    /// as DateTime.MinValue. NotificationId is a long like GetNotificationRequest.NotificationId,
    /// so a listed id can go straight into that request.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NotificationList {
        
        private System.DateTime NotificationDateField;
        
        private long NotificationIdField;
        
        private int NotificationTypeField;
        
        private string RecipientField;
        
        private string idPismaField;
        
        private string kodOgnivoField;

        /// <summary>
        /// Each data member reads and writes its backing field with no validation; the serializer
        /// uses these properties, not the fields, to get and set values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NotificationDate
        {
            get {
                return this.NotificationDateField;
            }
            set {
                this.NotificationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long NotificationId
        {
            get {
                return this.NotificationIdField;
            }
            set {
                this.NotificationIdField = value;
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
    /// The body is a GetNotification wrapper element holding NotificationId as its only child.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNotification", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public long NotificationId;
        
        public GetNotificationRequest() {
        }
        
        public GetNotificationRequest(long NotificationId) {
            this.NotificationId = NotificationId;
        }
    }
    
    /// <summary>
    /// The int result comes first and the notification string second in the GetNotificationResponse
    /// wrapper. Neither is checked against the other here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNotificationResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetNotificationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string Notification;
        
        public GetNotificationResponse() {
        }
        
        public GetNotificationResponse(int GetNotificationResult, string Notification) {
            this.GetNotificationResult = GetNotificationResult;
            this.Notification = Notification;
        }
    }
    
    /// <summary>
    /// Only Recipient is a reference type; the dates, type, id and page are nullable, so a caller
    /// can leave any of them unset. Every field keeps its fixed slot, Order 0 through 5, inside the
    /// GetNotificationList wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNotificationList", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string Recipient;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
        public System.Nullable<int> NotificationType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
        public System.Nullable<long> NotificationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=5)]
        public System.Nullable<int> Page;
        
        public GetNotificationListRequest() {
        }
        
        /// <summary>
        /// Arguments follow the same order as the Order values, from Recipient at 0 to Page at 5,
        /// and are stored without checks.
        /// </summary>
        public GetNotificationListRequest(string Recipient, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<int> NotificationType, System.Nullable<long> NotificationId, System.Nullable<int> Page) {
            this.Recipient = Recipient;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.NotificationType = NotificationType;
            this.NotificationId = NotificationId;
            this.Page = Page;
        }
    }
    
    /// <summary>
    /// The body holds the int result, then the list of records, then EndOfList, at Order 0, 1 and
    /// 2. No code ties EndOfList to the list's length; both are taken as received.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNotificationListResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetNotificationListResult;
        
        /// <summary>
        /// The field shares its name with the NotificationList type. The generic argument still
        /// resolves to the type, while the simple name used inside this class refers to the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<NotificationList> NotificationList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public bool EndOfList;
        
        public GetNotificationListResponse() {
        }
        
        public GetNotificationListResponse(int GetNotificationListResult, System.Collections.Generic.List<NotificationList> NotificationList, bool EndOfList) {
            this.GetNotificationListResult = GetNotificationListResult;
            this.NotificationList = NotificationList;
            this.EndOfList = EndOfList;
        }
    }
    
    /// <summary>
    /// A thin client over ClientBase. Each operation forwards to base.Channel, the typed proxy
    /// ClientBase builds from the binding and address given to the constructor, so faults, timeouts
    /// and communication errors surface from that channel unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationServiceClient : System.ServiceModel.ClientBase<IGetNotificationService>, IGetNotificationService {
        
        /// <summary>
        /// The caller supplies both the binding and the address; this constructor substitutes no
        /// default for either.
        /// </summary>
        public GetNotificationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// This blocking call waits on the channel until the response arrives or the call fails.
        /// </summary>
        public GetNotificationResponse GetNotification(GetNotificationRequest request) {
            return base.Channel.GetNotification(request);
        }
        
        /// <summary>
        /// A Task-returning twin of GetNotification. It forwards the same request object, so the
        /// two differ only in how the caller waits.
        /// </summary>
        public System.Threading.Tasks.Task<GetNotificationResponse> GetNotificationAsync(GetNotificationRequest request) {
            return base.Channel.GetNotificationAsync(request);
        }
        
        /// <summary>
        /// Sends the filter fields as set on the request. No paging, defaults or date checks are
        /// applied on the client side.
        /// </summary>
        public GetNotificationListResponse GetNotificationList(GetNotificationListRequest request) {
            return base.Channel.GetNotificationList(request);
        }
        
        public System.Threading.Tasks.Task<GetNotificationListResponse> GetNotificationListAsync(GetNotificationListRequest request) {
            return base.Channel.GetNotificationListAsync(request);
        }
        
        /// <summary>
        /// Adapts the Begin/End open pair into a Task through FromAsync. BeginOpen starts as soon
        /// as this method runs, not when the Task is awaited. The casts reach the
        /// ICommunicationObject members through the interface.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Same adaptation for closing, and BeginClose likewise starts immediately. Call it once
        /// outstanding operations are done, since it shuts down the client's channels.
        /// </summary>
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Builds a buffered BasicHttpBinding for the only enum value. Both size limits are
        /// int.MaxValue (2147483647), and ReaderQuotas.Max lifts XML reader limits such as string
        /// length and nesting depth. Any other value, for example (EndpointConfiguration)1, falls
        /// through to an InvalidOperationException whose message names that value.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGetNotificationService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                // This is the same number as int.MaxValue above, written as a literal. Keep the
                // two equal if either is lowered, because a buffered binding rejects a
                // MaxBufferSize that differs from MaxReceivedMessageSize.
                result.MaxReceivedMessageSize = 2147483647;
                // Cookies set by the service are kept and sent back on later requests made through
                // the same channel factory.
                result.AllowCookies = true;
                // Transport security means the exchange runs over HTTPS, so the endpoint address
                // must use an https scheme.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Maps the single enum value to a fixed HTTPS service address. Any other value throws just
        /// as GetBindingForEndpoint does.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGetNotificationService)) {
                return new System.ServiceModel.EndpointAddress("https://services.test.ognivo.pl/NotificationService/GetNotificationService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Both default helpers pick the same enum value, so the binding and address they return
        /// belong to the same endpoint.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GetNotificationServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IGetNotificationService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GetNotificationServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IGetNotificationService);
        }
        
        /// <summary>
        /// The binding and address helpers each test for this member alone. Adding a member
        /// therefore needs a matching branch in both, or the helpers throw for it.
        /// </summary>
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IGetNotificationService,
        }
    }
}
