/*
 * Builds the request message info for outgoing service calls, taking the application name from
 * shared settings.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace ExternalIntegration.ModelConverter {
    public sealed class Utils {
        /// <summary>
        /// A null or empty user or company code falls back to the matching system code from
        /// settings.
        /// </summary>
        public static RequestMessageInfo NewRequestMessageInfo(string userCode, string companyCode) {
            return new RequestMessageInfo() {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = string.IsNullOrEmpty(companyCode) ? CommonSettings.SystemCompanyCode : companyCode,
                UserCode = string.IsNullOrEmpty(userCode) ? CommonSettings.SystemUserCode : userCode
            };
        }
    }
}
