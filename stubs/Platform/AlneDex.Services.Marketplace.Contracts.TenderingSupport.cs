// Stands in for the platform's data contracts of
// AlneDex.Services.Marketplace.Contracts.TenderingSupport: they hold the members that their
// callers use.

namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    public class GetEvaluationByAmendmentUniqueIdentifierQueryResultSetDataContract
    {
        public int? CriteriaType { get; set; }

        public bool? DefineEvaluation { get; set; }

        public string Descriptor { get; set; }

        public decimal? WeightPercentage { get; set; }
    }

    public class GetEvaluationByProcedureRequestUniqueIdentifierQueryResultSetDataContract
    {
        public int? CriteriaType { get; set; }

        public bool? DefineEvaluation { get; set; }

        public string Descriptor { get; set; }

        public decimal? WeightPercentage { get; set; }
    }

    public class GetEvaluationPerLotByAmendmentUniqueIdentifierQueryResultSetDataContract
    {
        public int? CriteriaType { get; set; }

        public bool? DefineEvaluation { get; set; }

        public string Descriptor { get; set; }

        public decimal? WeightPercentage { get; set; }
    }

    public class GetEvaluationPerLotByProcedureUniqueIdentifierQueryResultSetDataContract
    {
        public int? CriteriaType { get; set; }

        public bool? DefineEvaluation { get; set; }

        public string Descriptor { get; set; }

        public decimal? WeightPercentage { get; set; }
    }
}
