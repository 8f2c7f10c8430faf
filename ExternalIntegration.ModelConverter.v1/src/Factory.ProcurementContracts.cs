/*
 * Fetches procurement contract data from the tendering service and maps the returned data
 * contracts onto ProcurementContractModel. The public lookup opens a client on the
 * ContractsServices endpoint chosen by the instance's marketplace location. It fills the request
 * info from the stored user and company codes and hands the query result to one of four static
 * Transform overloads. Each overload copies fields one-to-one from a different result contract
 * type, and they differ only in which optional fields they carry. A null reply or result yields
 * null, while exceptions from the service call are not caught here.
 */
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Returns the current contract for an award, narrowed by reply analysis and lot; none of
        /// the three identifiers is checked, so null values reach the service as they are.
        /// </summary>
        public ProcurementContractModel GetCurrentProcurementContractModelByAwardUniqueIdentifier(string uniqueIdentifier, string replyAnalysisUniqueIdentifier, string lotIdentifier)
        {
            // The using block disposes the client on every exit, including the return from inside
            // it; the endpoint configuration name depends on marketplaceLocation, so a different
            // location talks to a different endpoint.
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.ContractsServices, this.marketplaceLocation)))
            {
                // The request info is built from userCode and companyCode, and the object
                // initializer fills in the three query keys.
                var messageResponse = client.GetCurrentProcurementContractModelByAwardUniqueIdentifier(new NextWay.Services.Marketplace.Contracts.Tendering.GetCurrentProcurementContractModelByAwardUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardUniqueIdentifier = uniqueIdentifier,
                    ReplyAnalysisUniqueIdentifier = replyAnalysisUniqueIdentifier,
                    LotIdentifier = lotIdentifier
                });
                // Both levels are checked so that Transform is never handed a null result, since
                // it dereferences dc on its first line.
                if (messageResponse != null && messageResponse.QueryResult != null)
                {
                    // Which Transform overload runs is fixed at compile time by the declared type
                    // of QueryResult.
                    return Transform(messageResponse.QueryResult);
                }
            }
            // Reached when the reply or its result is null, so callers see null rather than an
            // exception for a missing contract.
            return null;
        }

        /// <summary>
        /// Maps the by-unique-identifier result; unlike the other overloads it sets no currency
        /// code, so ProcurementContractCurrencyCode is left unset on the model.
        /// </summary>
        private static ProcurementContractModel Transform(global::NextWay.Services.Marketplace.Contracts.Tendering.GetProcurementContractModelByUniqueIdentifierQueryResultSetDataContract dc)
        {
            return new ProcurementContractModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                SupplierId = dc.SupplierId,
                RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
                AwardUniqueIdentifier = dc.AwardUniqueIdentifier,
                ReplyAnalysisUniqueIdentifier = dc.ReplyAnalysisUniqueIdentifier,
                Reference = dc.Reference,
                Description = dc.Description,
                ContractValue = dc.ContractValue,
                ContractValueVAT = dc.ContractValueVAT,
                ContractStartDate = dc.ContractStartDate,
                ContractEndDate = dc.ContractEndDate,
                SendToSupplierDate = dc.SendToSupplierDate,
                ApprovalDate = dc.ApprovalDate,
                ExternalPublication = dc.ExternalPublication,
                ExternalNationalPublication = dc.ExternalNationalPublication,
                ExternalJOUEPublication = dc.ExternalJOUEPublication,
                ExternalFormalizationPublication = dc.ExternalFormalizationPublication,
                ExternalFormalizationNationalPublication = dc.ExternalFormalizationNationalPublication,
                ExternalFormalizationJOUEPublication = dc.ExternalFormalizationJOUEPublication
            };
        }

        /// <summary>
        /// Maps the by-id result, which has the most fields of the four: it is the only overload
        /// that copies GroupLeaderCompanyCode, PaymentRevenue, ProvidedFinancialAdvantages and
        /// ConcessionValueDetail.
        /// </summary>
        private static ProcurementContractModel Transform(NextWay.Services.Marketplace.Contracts.Tendering.GetProcurementContractModelByIdQueryResultSetDataContract dc)
        {
            // PaymentRevenue and ProvidedFinancialAdvantages collapse to 0 when the contract holds
            // null, so a null PaymentRevenue and an explicit 0 give the same model value: null
            // becomes 0, and 0 stays 0.
            return new ProcurementContractModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                GroupLeaderCompanyCode = dc.GroupLeaderCompanyCode,
                SupplierId = dc.SupplierId,
                RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
                AwardUniqueIdentifier = dc.AwardUniqueIdentifier,
                ReplyAnalysisUniqueIdentifier = dc.ReplyAnalysisUniqueIdentifier,
                Reference = dc.Reference,
                Description = dc.Description,
                ContractValue = dc.ContractValue,
                ContractValueVAT = dc.ContractValueVAT,
                ContractStartDate = dc.ContractStartDate,
                ContractEndDate = dc.ContractEndDate,
                SendToSupplierDate = dc.SendToSupplierDate,
                ApprovalDate = dc.ApprovalDate,
                ExternalPublication = dc.ExternalPublication,
                ExternalNationalPublication = dc.ExternalNationalPublication,
                ExternalJOUEPublication = dc.ExternalJOUEPublication,
                ExternalFormalizationPublication = dc.ExternalFormalizationPublication,
                ExternalFormalizationNationalPublication = dc.ExternalFormalizationNationalPublication,
                ExternalFormalizationJOUEPublication = dc.ExternalFormalizationJOUEPublication,
                ProcurementContractCurrencyCode = dc.ProcurementContractCurrencyCode,
                PaymentRevenue = dc.PaymentRevenue ?? 0,
                ProvidedFinancialAdvantages = dc.ProvidedFinancialAdvantages ?? 0,
                ConcessionValueDetail = dc.ConcessionValueDetail
            };
        }

        /// <summary>
        /// Maps the by-award result; it carries the currency code but none of the by-id extras such
        /// as group leader, revenue, financial advantages or concession detail.
        /// </summary>
        private static ProcurementContractModel Transform(global::NextWay.Services.Marketplace.Contracts.Tendering.GetProcurementContractModelByAwardUniqueIdentifierQueryResultSetDataContract dc)
        {
            return new ProcurementContractModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                SupplierId = dc.SupplierId,
                RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
                AwardUniqueIdentifier = dc.AwardUniqueIdentifier,
                ReplyAnalysisUniqueIdentifier = dc.ReplyAnalysisUniqueIdentifier,
                Reference = dc.Reference,
                Description = dc.Description,
                ContractValue = dc.ContractValue,
                ContractValueVAT = dc.ContractValueVAT,
                ContractStartDate = dc.ContractStartDate,
                ContractEndDate = dc.ContractEndDate,
                SendToSupplierDate = dc.SendToSupplierDate,
                ApprovalDate = dc.ApprovalDate,
                ExternalPublication = dc.ExternalPublication,
                ExternalNationalPublication = dc.ExternalNationalPublication,
                ExternalJOUEPublication = dc.ExternalJOUEPublication,
                ExternalFormalizationPublication = dc.ExternalFormalizationPublication,
                ExternalFormalizationNationalPublication = dc.ExternalFormalizationNationalPublication,
                ExternalFormalizationJOUEPublication = dc.ExternalFormalizationJOUEPublication,
                ProcurementContractCurrencyCode = dc.ProcurementContractCurrencyCode
            };
        }

        /// <summary>
        /// Same field set as the by-award overload, but for the current-by-award result type;
        /// because the two are separate methods, a field added to one is not picked up by the
        /// other.
        /// </summary>
        private static ProcurementContractModel Transform(global::NextWay.Services.Marketplace.Contracts.Tendering.GetCurrentProcurementContractModelByAwardUniqueIdentifierQueryResultSetDataContract dc)
        {
            return new ProcurementContractModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                SupplierId = dc.SupplierId,
                RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
                AwardUniqueIdentifier = dc.AwardUniqueIdentifier,
                ReplyAnalysisUniqueIdentifier = dc.ReplyAnalysisUniqueIdentifier,
                Reference = dc.Reference,
                Description = dc.Description,
                ContractValue = dc.ContractValue,
                ContractValueVAT = dc.ContractValueVAT,
                ContractStartDate = dc.ContractStartDate,
                ContractEndDate = dc.ContractEndDate,
                SendToSupplierDate = dc.SendToSupplierDate,
                ApprovalDate = dc.ApprovalDate,
                ExternalPublication = dc.ExternalPublication,
                ExternalNationalPublication = dc.ExternalNationalPublication,
                ExternalJOUEPublication = dc.ExternalJOUEPublication,
                ExternalFormalizationPublication = dc.ExternalFormalizationPublication,
                ExternalFormalizationNationalPublication = dc.ExternalFormalizationNationalPublication,
                ExternalFormalizationJOUEPublication = dc.ExternalFormalizationJOUEPublication,
                ProcurementContractCurrencyCode = dc.ProcurementContractCurrencyCode
            };
        }
    }
}
