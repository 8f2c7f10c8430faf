// Stands in for the platform's Connect API outputs: the typed output of each Connect operation,
// carrying its success flag, stack trace and error details.
using System.Collections.Generic;
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;

namespace AlneDex.ExternalIntegration.Entities.Connect.BusinessTransactions
{
    public class BusinessTransactionExternalIntegrationOutput
    {
        public bool Success { get; set; }

        public string StackTrace { get; set; }

        public ExternalIntegrationErrorCodes ErrorCode { get; set; }

        public List<string> ErrorMessages { get; set; }

        public List<string> ErrorMessagesAdittional { get; set; }
    }

    public class GetProcedureStateBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetProcurementContractsBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class CreateProcedureBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetAwardsBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetOffersBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetOfferDetailBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetMessagesBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetProcedureInboxDetailsBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetProcedureRequestInfoBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class GetProcedureRequestsInfoBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }
}

namespace AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions
{
    using AlneDex.ExternalIntegration.Entities.Connect.BusinessTransactions;

    public class DownloadDocumentBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class DownloadSignatureBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }

    public class UploadDocumentBusinessTransactionOuput : BusinessTransactionExternalIntegrationOutput
    {
    }
}
