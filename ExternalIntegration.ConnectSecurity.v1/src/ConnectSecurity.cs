/*
 * Limits how often one user of one company may call a given operation. Each Execute call looks up
 * a stored history record keyed by operation name, user code and company code, updates and
 * persists it, and returns a validator result. The record keeps a counter and the last message
 * time. Calls arriving within the timeout of the previous one raise the counter until it reaches
 * the maximum, after which they are refused. Limits come from app settings read in the
 * constructor.
 */
using ExternalIntegration.ExternalIntegratorHelper.Connect.ConnectEnums;
using ExternalIntegration.ExternalIntegratorHelper.Connect.ConnectErrorHandling;
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;
using ExternalIntegration.InterfaceModule;
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Security;

namespace ExternalIntegration.ConnectSecurity.v1
{
    public sealed class ConnectSecurity : IModuleValidator
    {
        /// <summary>
        /// Defaults used when the matching app setting is absent or not an integer.
        /// </summary>
        private int _connectRestrictionTimeoutSeconds = 60;
        private int _connectRestrictionMaxRetries = 5;

        /// <summary>
        /// Context captured when the instance is created; its user and company codes key the
        /// history record.
        /// </summary>
        BusinessTransaction CurrentContext = BusinessTransaction.CurrentContext;

        public ConnectSecurity() {
            int timeoutSeconds, maxRetries;
            if (Int32.TryParse(ConfigurationManager.AppSettings["ConnectRestrictionTimeoutSeconds"], out timeoutSeconds))
                _connectRestrictionTimeoutSeconds = timeoutSeconds;
            if (Int32.TryParse(ConfigurationManager.AppSettings["ConnectRestrictionMaxRetries"], out maxRetries))
                _connectRestrictionMaxRetries = maxRetries;
        }

        public IModuleValidatorResult Execute(string internalData, string operationName, ExternalIntegrationSettings settings)
        {
            // Enum.Parse throws for a name that is not a member of the enum; this happens outside
            // the try block, so it propagates instead of becoming a failed result.
            ConnectOperationEnum operation = (ConnectOperationEnum)Enum.Parse(typeof(ConnectOperationEnum), operationName);
            return ValidateRequestHistory(internalData, operation);
        }

        private IModuleValidatorResult ValidateRequestHistory(string internalData, ConnectOperationEnum operationType) {
            IModuleValidatorResult result = new ValidatorResult();

            try
            {
                ExternalIntegrationSecurityHistory securityHistory = ExternalIntegrationSecurityHistory.Repository.ExternalIntegrationGetCallRequestHistory(operationType.ToString(), CurrentContext.GetUserCode(), CurrentContext.GetCompanyCode());

                if (securityHistory == null)
                {
                    securityHistory = new ExternalIntegrationSecurityHistory()
                    {
                        CompanyCode = CurrentContext.GetCompanyCode(),
                        UserCode = CurrentContext.GetUserCode(),
                        Counter = 1,
                        OperationName = operationType.ToString(),
                        LastMessageTime = DateTime.UtcNow
                    };

                    securityHistory.Persist();

                    result.Success = true;

                    return result;
                }
                else
                {
                    // True when the last message is newer than now minus the timeout, so the
                    // window slides from the most recent call rather than the first. With defaults
                    // 60 and 5, calls two to five each raise the counter, ending at 5, and a sixth
                    // call within 60 seconds of the fifth is refused.
                    if (DateTime.Compare(securityHistory.LastMessageTime, DateTime.UtcNow.AddSeconds(_connectRestrictionTimeoutSeconds * -1)) > 0)
                    {
                        if (securityHistory.Counter >= _connectRestrictionMaxRetries)
                        {
                            // Refreshing the time on a refused call restarts the window, so calls
                            // keep being refused until a full timeout passes without any.
                            securityHistory.LastMessageTime = DateTime.UtcNow;
                            securityHistory.Persist();

                            result.Success = false;
                            result.ErrorMessagesConnect = new ErrorResult(ExternalIntegrationErrorCodes.errMaxRequestsSent);

                            return result;
                        }
                        else
                        {
                            securityHistory.LastMessageTime = DateTime.UtcNow;
                            securityHistory.Counter += 1;
                            securityHistory.Persist();

                            result.Success = true;

                            return result;
                        }
                    }
                    else
                    {
                        // After a gap of at least the timeout, counting starts over with this call
                        // as the first.
                        securityHistory.LastMessageTime = DateTime.UtcNow;
                        securityHistory.Counter = 1;
                        securityHistory.Persist();

                        result.Success = true;
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the lookup or in persisting land here and are reported as a refusal
                // carrying the full message chain and stack trace.
                result.Success = false;
                result.StackTrace = ex.GetAllMessagesAndStackTrace();
                return result;
            }
        }
    }
}
