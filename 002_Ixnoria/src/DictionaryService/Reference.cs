/*
 * Defines the data and message contracts and the client for a SOAP dictionary service with three
 * operations: list legal bases, get one legal basis by id, and list institutions. A caller fills a
 * request object and passes it to a DictionaryServiceClient method. That method forwards the
 * object unchanged through the channel that ClientBase builds from the binding and address given
 * to the constructor. Each request and response class is wrapped in a named element and writes its
 * body members in Order sequence. The DTO classes are the items inside the response lists, and
 * AddressDto is nested inside InstitutionWithAddressDto.
 */
namespace DictionaryService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// One entry of the list in ListLegalBasisResponse. DebuggerStepThrough makes the debugger step
    /// over its accessors. Each DataMember property serializes under its own property name, while
    /// its value lives in the matching private field.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LegalBasisDto {
        
        /// <summary>
        /// The backing fields are plain storage and the accessors do no validation, so any int is
        /// accepted here, including zero or a negative number.
        /// </summary>
        private int DocumentTypeField;
        
        private int IdField;
        
        private string SymbolField;
        
        /// <summary>
        /// The number is neither range-checked nor mapped to an enum, so whatever value the service
        /// sends is kept as is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// This is a reference field, so it stays null when it is never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol {
            get {
                return this.SymbolField;
            }
            set {
                this.SymbolField = value;
            }
        }
    }

    /// <summary>
    /// One institution in ListInstitutionsResponse.Institutions. Every string and Address default
    /// to null, and both dates are Nullable&lt;DateTime&gt;, so readers must check each member
    /// before dereferencing it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InstitutionWithAddressDto {
        
        /// <summary>
        /// The address is one nested AddressDto object rather than flattened fields, so a missing
        /// address shows up as a single null reference.
        /// </summary>
        private AddressDto AddressField;
        
        /// <summary>
        /// With a nullable date, an absent start date has HasValue false instead of holding
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> DateFromField;
        
        /// <summary>
        /// The deputy members are separate fields with their own start date, and they can be set
        /// while DateFrom is null.
        /// </summary>
        private System.Nullable<System.DateTime> DeputyDateFromField;
        
        private string DeputyNameField;
        
        private string DeputyReferenceNoField;
        
        /// <summary>
        /// This value is stored as a string, not a number, so leading zeros and any separators are
        /// kept.
        /// </summary>
        private string NIPField;
        
        private string NameField;
        
        private string ReferenceNoField;
        
        /// <summary>
        /// Status is free text, and no set of allowed values is enforced here.
        /// </summary>
        private string StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddressDto Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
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
        public System.Nullable<System.DateTime> DeputyDateFrom {
            get {
                return this.DeputyDateFromField;
            }
            set {
                this.DeputyDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeputyName {
            get {
                return this.DeputyNameField;
            }
            set {
                this.DeputyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeputyReferenceNo {
            get {
                return this.DeputyReferenceNoField;
            }
            set {
                this.DeputyReferenceNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NIP {
            get {
                return this.NIPField;
            }
            set {
                this.NIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceNo {
            get {
                return this.ReferenceNoField;
            }
            set {
                this.ReferenceNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    /// <summary>
    /// Address parts stored as strings. Number and PostalCode are text too, so a postal code with a
    /// hyphen or a house number with a letter suffix passes through unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddressDto {
        
        private string CityField;
        
        private string NumberField;
        
        private string PostalCodeField;
        
        private string StreetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                this.PostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                this.StreetField = value;
            }
        }
    }
}

namespace DictionaryService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// This request has no body members. With IsWrapped=true the ListLegalBasis wrapper element is
    /// still sent, but it is empty, so the operation takes no arguments.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListLegalBasis", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class ListLegalBasisRequest {
        
        public ListLegalBasisRequest() {
        }
    }

    /// <summary>
    /// The reply is wrapped in ListLegalBasisResponse. The Order values put the int result element
    /// first and the list second in the body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListLegalBasisResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class ListLegalBasisResponse {
        
        /// <summary>
        /// The int result is passed back untouched. Nothing in this client inspects it, so any
        /// check of it falls to the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int ListLegalBasisResult;
        
        /// <summary>
        /// A new instance holds null here until the list is set, so callers that iterate it should
        /// guard against null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<LegalBasisDto> LegalBasisList;
        
        public ListLegalBasisResponse() {
        }
        
        /// <summary>
        /// Only assigns the two fields. The list reference is stored directly, not copied, so later
        /// changes to the caller's list show through.
        /// </summary>
        public ListLegalBasisResponse(int ListLegalBasisResult, System.Collections.Generic.List<LegalBasisDto> LegalBasisList) {
            this.ListLegalBasisResult = ListLegalBasisResult;
            this.LegalBasisList = LegalBasisList;
        }
    }

    /// <summary>
    /// Asks for one legal basis. The id is sent as the single LegalBasisId element inside the
    /// GetLegalBasis wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBasis", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetLegalBasisRequest {
        
        /// <summary>
        /// This is a plain int, so a request built with the parameterless constructor sends 0
        /// rather than leaving the id out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int LegalBasisId;
        
        public GetLegalBasisRequest() {
        }
        
        public GetLegalBasisRequest(int LegalBasisId) {
            this.LegalBasisId = LegalBasisId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBasisResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class GetLegalBasisResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetLegalBasisResult;
        
        /// <summary>
        /// The content is one string rather than a DTO, so the caller must parse any structure
        /// inside the text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string Content;
        
        public GetLegalBasisResponse() {
        }
        
        public GetLegalBasisResponse(int GetLegalBasisResult, string Content) {
            this.GetLegalBasisResult = GetLegalBasisResult;
            this.Content = Content;
        }
    }

    /// <summary>
    /// Filters for ListInstitutions, written in Order 0 to 4. The nullable and reference members
    /// stay null when not given, and documentTypes may hold any number of ints.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListInstitutions", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class ListInstitutionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public System.Nullable<int> institutionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string institutionName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Collections.Generic.List<int> documentTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
        public string lastReferenceNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
        public System.Nullable<int> page;
        
        public ListInstitutionsRequest() {
        }
        
        /// <summary>
        /// Takes all five filters by position, in the same order as their Order values. For
        /// example, new ListInstitutionsRequest(null, "x", null, null, 1) sets only institutionName
        /// and page.
        /// </summary>
        public ListInstitutionsRequest(System.Nullable<int> institutionType, string institutionName, System.Collections.Generic.List<int> documentTypes, string lastReferenceNo, System.Nullable<int> page) {
            this.institutionType = institutionType;
            this.institutionName = institutionName;
            this.documentTypes = documentTypes;
            this.lastReferenceNo = lastReferenceNo;
            this.page = page;
        }
    }

    /// <summary>
    /// The reply has the int result first and then the Institutions list, which stays null until it
    /// is set.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListInstitutionsResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class ListInstitutionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int ListInstitutionsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<InstitutionWithAddressDto> Institutions;
        
        public ListInstitutionsResponse() {
        }
        
        public ListInstitutionsResponse(int ListInstitutionsResult, System.Collections.Generic.List<InstitutionWithAddressDto> Institutions) {
            this.ListInstitutionsResult = ListInstitutionsResult;
            this.Institutions = Institutions;
        }
    }

    /// <summary>
    /// Proxy over IDictionaryService. Each operation method hands its request to ClientBase's
    /// Channel and returns what the channel returns, with no retries, validation or error mapping.
    /// Faults and communication exceptions therefore reach the caller directly.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DictionaryServiceClient : System.ServiceModel.ClientBase<IDictionaryService>, IDictionaryService {
        
        /// <summary>
        /// This is the only constructor, so the caller must supply a binding and address.
        /// ClientBase uses them to create the channel.
        /// </summary>
        public DictionaryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ListLegalBasisResponse ListLegalBasis(ListLegalBasisRequest request) {
            return base.Channel.ListLegalBasis(request);
        }
        
        /// <summary>
        /// The sync and Task-based variants go through the same channel. The Task is returned as
        /// is, without awaiting or wrapping.
        /// </summary>
        public System.Threading.Tasks.Task<ListLegalBasisResponse> ListLegalBasisAsync(ListLegalBasisRequest request) {
            return base.Channel.ListLegalBasisAsync(request);
        }
        
        public GetLegalBasisResponse GetLegalBasis(GetLegalBasisRequest request) {
            return base.Channel.GetLegalBasis(request);
        }
        
        public System.Threading.Tasks.Task<GetLegalBasisResponse> GetLegalBasisAsync(GetLegalBasisRequest request) {
            return base.Channel.GetLegalBasisAsync(request);
        }
        
        public ListInstitutionsResponse ListInstitutions(ListInstitutionsRequest request) {
            return base.Channel.ListInstitutions(request);
        }
        
        public System.Threading.Tasks.Task<ListInstitutionsResponse> ListInstitutionsAsync(ListInstitutionsRequest request) {
            return base.Channel.ListInstitutionsAsync(request);
        }
        
        /// <summary>
        /// Adapts the Begin/End open pair of ICommunicationObject to a Task through
        /// Task.Factory.FromAsync. BeginOpen starts at once, and EndOpen runs on completion, so a
        /// failure to open faults the returned Task. The method is virtual, so a subclass can
        /// replace it.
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
        /// Builds a new BasicHttpBinding for the one known configuration value. Any other value,
        /// such as (EndpointConfiguration)1, reaches the throw below.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IDictionaryService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // The buffer and received-message limits are both int.MaxValue (2147483647), and
                // the reader quotas are at their maximum, so large replies such as long lists are
                // not rejected for size. In buffered mode BasicHttpBinding needs these two sizes
                // to match, which is why both are set.
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                // Cookies set by the service are kept and sent back on later calls through the
                // same channel.
                result.AllowCookies = true;
                // Transport security means HTTPS, so an endpoint address with an http scheme is
                // refused when the channel is created.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Maps the single configuration value to its fixed service address. Any other value throws
        /// the same InvalidOperationException as the binding helper.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IDictionaryService)) {
                return new System.ServiceModel.EndpointAddress("https://epuap.ogiczne.ognivo.com.pl/axis/Dictionary");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Both default helpers resolve to the single BasicHttpBinding_IDictionaryService value,
        /// which pairs the binding above with its address.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return DictionaryServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IDictionaryService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return DictionaryServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IDictionaryService);
        }
        
        /// <summary>
        /// Single-member enum with value 0. The helpers above use it to select the binding and
        /// address.
        /// </summary>
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IDictionaryService,
        }
    }
}
