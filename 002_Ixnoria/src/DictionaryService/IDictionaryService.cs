/*
 * Declares a WCF client contract for a dictionary SOAP service with three operations: listing
 * legal bases, fetching one legal basis and listing institutions. Each operation appears twice,
 * once blocking and once returning a Task. Both forms carry the same Action and ReplyAction, so
 * they map to a single message exchange and a caller may use either. Every operation takes one
 * request object and returns one response object.
 */
namespace DictionaryService
{
    /// <summary>
    /// ConfigurationName is the key that an endpoint entry in configuration must use to bind to
    /// this contract, so changing it breaks that lookup.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.online.ognivo.pl", ConfigurationName="DictionaryService.IDictionaryService")]
    public interface IDictionaryService
    {
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IDictionaryService/ListLegalBasis", ReplyAction="https://www.online.ognivo.pl/IDictionaryService/ListLegalBasisResponse")]
        ListLegalBasisResponse ListLegalBasis(ListLegalBasisRequest request);
        
        /// <summary>
        /// Task form of ListLegalBasis. Its Action must stay identical to the blocking form's for
        /// WCF to pair them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IDictionaryService/ListLegalBasis", ReplyAction="https://www.online.ognivo.pl/IDictionaryService/ListLegalBasisResponse")]
        System.Threading.Tasks.Task<ListLegalBasisResponse> ListLegalBasisAsync(ListLegalBasisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IDictionaryService/GetLegalBasis", ReplyAction="https://www.online.ognivo.pl/IDictionaryService/GetLegalBasisResponse")]
        GetLegalBasisResponse GetLegalBasis(GetLegalBasisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IDictionaryService/GetLegalBasis", ReplyAction="https://www.online.ognivo.pl/IDictionaryService/GetLegalBasisResponse")]
        System.Threading.Tasks.Task<GetLegalBasisResponse> GetLegalBasisAsync(GetLegalBasisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IDictionaryService/ListInstitutions", ReplyAction="https://www.online.ognivo.pl/IDictionaryService/ListInstitutionsResponse")]
        ListInstitutionsResponse ListInstitutions(ListInstitutionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IDictionaryService/ListInstitutions", ReplyAction="https://www.online.ognivo.pl/IDictionaryService/ListInstitutionsResponse")]
        System.Threading.Tasks.Task<ListInstitutionsResponse> ListInstitutionsAsync(ListInstitutionsRequest request);
    }
}
