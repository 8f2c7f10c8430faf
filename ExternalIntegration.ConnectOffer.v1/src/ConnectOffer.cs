/*
 * Checks with an app-profiles service whether the current company has the connect feature active,
 * and turns the answer into a validator result. The company code comes from the current business
 * transaction context, so none of the three parameters is read.
 */
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;
using ExternalIntegration.InterfaceModule;
using AlneDex.Services.Marketplace.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace ExternalIntegration.ConnectOffer.v1 {
    public sealed class ConnectOffer : IModuleValidator {
        public IModuleValidatorResult Execute(string internalData, string operationName, ExternalIntegrationSettings settings) {
            IModuleValidatorResult Result = new ValidatorResult();
            CompanyFenlalioConnectIsActiveResponseMessage ValidationResult = null;
            // The client is disposed when the using block ends, so the response is stored in
            // ValidationResult for use after the call.
            using (AppProfilesServiceClient ProxyObject = new AppProfilesServiceClient()) {

                CompanyFenlalioConnectIsActiveRequestMessage Request = new CompanyFenlalioConnectIsActiveRequestMessage(BusinessTransaction.CurrentContext);                
                Request.CompanyCode = BusinessTransaction.CurrentContext.GetCompanyCode();
                ValidationResult = ProxyObject.CompanyFenlalioConnectIsActive(Request);
            }

            // A null response is handled the same as an inactive flag, and both lead to failure.
            if (ValidationResult != null && ValidationResult.FenlalioConnectIsActive) {
                Result.Success = true;
            }
            else {
                Result.Success = false;
                // Every failure carries the PermanentErpError code, whatever the cause.
                Result.ErrorMessagesConnect = new ErrorResult(ExternalIntegrationErrorCodes.PermanentErpError);
            }

            return Result;
        }
    }
}
