// Stands in for the platform's Workflow service (AlneDex.Services.Marketplace.Contracts.Workflow):
// its client passes each request to the shared answer table (Stubs.ServiceAnswers); the requests,
// responses and data contracts hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    public class GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSetDataContract
    {
        public string DisplayName { get; set; }
    }

    public class GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierRequestMessage
    {
        public GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class WorkflowServiceClient : ServiceClientBase
    {
        public WorkflowServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierResponseMessage GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifier(GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierRequestMessage request)
        {
            return Call<GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierResponseMessage>(request);
        }
    }
}
