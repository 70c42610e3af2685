/*
 * Declares a WCF contract with three read operations that return history for institutions, grants
 * and users. Each is offered as a blocking method and a Task-returning method that share the same
 * Action and ReplyAction, so the service sees one operation per pair. ConfigurationName is the
 * name that a client endpoint configuration must use.
 */
namespace StructureMgmtService {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.online.ognivo.pl", ConfigurationName="StructureMgmtService.IStructureMgmtService")]
    public partial interface IStructureMgmtService {
        /// <summary>
        /// Blocking call that waits for the institution history response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IStructureMgmtService/InstitutionHistoryGet", ReplyAction="https://www.online.ognivo.pl/IStructureMgmtService/InstitutionHistoryGetResponse")]
        InstitutionHistoryGetResponse InstitutionHistoryGet(InstitutionHistoryGetRequest request);
        
        /// <summary>
        /// Task form of InstitutionHistoryGet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IStructureMgmtService/InstitutionHistoryGet", ReplyAction="https://www.online.ognivo.pl/IStructureMgmtService/InstitutionHistoryGetResponse")]
        System.Threading.Tasks.Task<InstitutionHistoryGetResponse> InstitutionHistoryGetAsync(InstitutionHistoryGetRequest request);
        
        /// <summary>
        /// Grant history uses its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IStructureMgmtService/GrantHistoryGet", ReplyAction="https://www.online.ognivo.pl/IStructureMgmtService/GrantHistoryGetResponse")]
        GrantHistoryGetResponse GrantHistoryGet(GrantHistoryGetRequest request);
        
        /// <summary>
        /// Task form of GrantHistoryGet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IStructureMgmtService/GrantHistoryGet", ReplyAction="https://www.online.ognivo.pl/IStructureMgmtService/GrantHistoryGetResponse")]
        System.Threading.Tasks.Task<GrantHistoryGetResponse> GrantHistoryGetAsync(GrantHistoryGetRequest request);
        
        /// <summary>
        /// User history, the third history kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IStructureMgmtService/UserHistoryGet", ReplyAction="https://www.online.ognivo.pl/IStructureMgmtService/UserHistoryGetResponse")]
        UserHistoryGetResponse UserHistoryGet(UserHistoryGetRequest request);
        
        /// <summary>
        /// Task form of UserHistoryGet; all three pairs follow the same pattern, so a new operation
        /// would add both methods with matching Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IStructureMgmtService/UserHistoryGet", ReplyAction="https://www.online.ognivo.pl/IStructureMgmtService/UserHistoryGetResponse")]
        System.Threading.Tasks.Task<UserHistoryGetResponse> UserHistoryGetAsync(UserHistoryGetRequest request);
    }
}
