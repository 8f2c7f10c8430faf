// Stands in for the platform's TenderingSupport service
// (NextWay.Services.Marketplace.Contracts.TenderingSupport): its client passes each request to the
// shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the
// members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace NextWay.Services.Marketplace.Contracts.TenderingSupport
{
    public class GetEvaluationByAmendmentUniqueIdentifierRequestMessage
    {
        public GetEvaluationByAmendmentUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetEvaluationByAmendmentUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByAmendmentUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetEvaluationByProcedureRequestUniqueIdentifierRequestMessage
    {
        public GetEvaluationByProcedureRequestUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetEvaluationByProcedureRequestUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByProcedureRequestUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdQueryResultSetDataContract
    {
        public int Depth { get; set; }

        public string Descriptor { get; set; }

        public long Id { get; set; }

        public string Level { get; set; }

        public string UniqueIdentifier { get; set; }

        public decimal? WeightPercentage { get; set; }
    }

    public class GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdRequestMessage
    {
        public GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long EvaluationConfigItemId { get; set; }
    }

    public class GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdResponseMessage
    {
        public CustomListDataContract<GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetEvaluationPerLotByAmendmentUniqueIdentifierRequestMessage
    {
        public GetEvaluationPerLotByAmendmentUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string AmendmentUniqueIdentifier { get; set; }

        public string LotIdentifier { get; set; }
    }

    public class GetEvaluationPerLotByAmendmentUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByAmendmentUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetEvaluationPerLotByProcedureUniqueIdentifierRequestMessage
    {
        public GetEvaluationPerLotByProcedureUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string LotIdentifier { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetEvaluationPerLotByProcedureUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByProcedureUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class TenderingSupportServiceClient : ServiceClientBase
    {
        public TenderingSupportServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetEvaluationByAmendmentUniqueIdentifierResponseMessage GetEvaluationByAmendmentUniqueIdentifier(GetEvaluationByAmendmentUniqueIdentifierRequestMessage request)
        {
            return Call<GetEvaluationByAmendmentUniqueIdentifierResponseMessage>(request);
        }

        public GetEvaluationByProcedureRequestUniqueIdentifierResponseMessage GetEvaluationByProcedureRequestUniqueIdentifier(GetEvaluationByProcedureRequestUniqueIdentifierRequestMessage request)
        {
            return Call<GetEvaluationByProcedureRequestUniqueIdentifierResponseMessage>(request);
        }

        public GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdResponseMessage GetEvaluationConfigCriterionModelListByEvaluationConfigItemId(GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdRequestMessage request)
        {
            return Call<GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdResponseMessage>(request);
        }

        public GetEvaluationPerLotByAmendmentUniqueIdentifierResponseMessage GetEvaluationPerLotByAmendmentUniqueIdentifier(GetEvaluationPerLotByAmendmentUniqueIdentifierRequestMessage request)
        {
            return Call<GetEvaluationPerLotByAmendmentUniqueIdentifierResponseMessage>(request);
        }

        public GetEvaluationPerLotByProcedureUniqueIdentifierResponseMessage GetEvaluationPerLotByProcedureUniqueIdentifier(GetEvaluationPerLotByProcedureUniqueIdentifierRequestMessage request)
        {
            return Call<GetEvaluationPerLotByProcedureUniqueIdentifierResponseMessage>(request);
        }
    }
}
