namespace StructureMgmtService {
    
    /// <summary>
    /// Wrapper and member names, namespace and Order must match the service's messages. The result
    /// code comes before the list, as in every response here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="InstitutionHistoryGetResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class InstitutionHistoryGetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int InstitutionHistoryGetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<InstitutionHistory> InstitutionHistory;
        
        public InstitutionHistoryGetResponse() {
        }
    }
    
    /// <summary>
    /// Request wrapper UserHistoryGet carries the user reference number, then an optional date
    /// range; either date may be left null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserHistoryGet", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class UserHistoryGetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string UserReferenceNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> DateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> DateTo;
        
        public UserHistoryGetRequest() {
        }
        
        /// <summary>
        /// This convenience constructor sets the same three body members a caller could assign
        /// directly.
        /// </summary>
        public UserHistoryGetRequest(string UserReferenceNo, System.Nullable<System.DateTime> DateFrom, System.Nullable<System.DateTime> DateTo) {
            this.UserReferenceNo = UserReferenceNo;
            this.DateFrom = DateFrom;
            this.DateTo = DateTo;
        }
    }
    
    /// <summary>
    /// Same layout as the institution history response: the int result first, then the list of
    /// entries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserHistoryGetResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class UserHistoryGetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int UserHistoryGetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<UserHistory> UserHistory;
        
        public UserHistoryGetResponse() {
        }
    }
    
    /// <summary>
    /// Same shape as UserHistoryGetRequest but without a convenience constructor, so callers assign
    /// the fields after construction.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantHistoryGet", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GrantHistoryGetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string UserReferenceNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> DateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> DateTo;
        
        public GrantHistoryGetRequest() {
        }
    }
    
    /// <summary>
    /// The result code comes first, then the grant history list; the element names must stay as the
    /// service sends them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantHistoryGetResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GrantHistoryGetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GrantHistoryGetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<GrantHistory> GrantHistory;
        
        public GrantHistoryGetResponse() {
        }
    }
    
    /// <summary>
    /// Every operation has a synchronous and a Task-based method. Both pass the request unchanged
    /// to the channel's matching member, so they differ only in how the caller waits.
    /// </summary>
    public class StructureMgmtServiceClient : System.ServiceModel.ClientBase<IStructureMgmtService>, IStructureMgmtService {
        
        public StructureMgmtServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public InstitutionHistoryGetResponse InstitutionHistoryGet(InstitutionHistoryGetRequest request) {
            return base.Channel.InstitutionHistoryGet(request);
        }
        
        public System.Threading.Tasks.Task<InstitutionHistoryGetResponse> InstitutionHistoryGetAsync(InstitutionHistoryGetRequest request) {
            return base.Channel.InstitutionHistoryGetAsync(request);
        }
        
        public GrantHistoryGetResponse GrantHistoryGet(GrantHistoryGetRequest request) {
            return base.Channel.GrantHistoryGet(request);
        }
        
        public System.Threading.Tasks.Task<GrantHistoryGetResponse> GrantHistoryGetAsync(GrantHistoryGetRequest request) {
            return base.Channel.GrantHistoryGetAsync(request);
        }
        
        public UserHistoryGetResponse UserHistoryGet(UserHistoryGetRequest request) {
            return base.Channel.UserHistoryGet(request);
        }
        
        public System.Threading.Tasks.Task<UserHistoryGetResponse> UserHistoryGetAsync(UserHistoryGetRequest request) {
            return base.Channel.UserHistoryGetAsync(request);
        }
    }
}
