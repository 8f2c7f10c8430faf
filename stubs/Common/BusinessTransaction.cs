// Stands in for the platform common library's business transaction: the user and company of the
// current caller, which the host part sets before it calls a plug-in.
using System;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class BusinessTransaction
    {
        [ThreadStatic]
        private static BusinessTransaction currentContext;

        private readonly string userCode;
        private readonly string companyCode;

        public BusinessTransaction(string userCode, string companyCode)
        {
            this.userCode = userCode;
            this.companyCode = companyCode;
        }

        public static BusinessTransaction CurrentContext
        {
            get { return currentContext; }
            set { currentContext = value; }
        }

        public string GetUserCode()
        {
            return userCode;
        }

        public string GetCompanyCode()
        {
            return companyCode;
        }
    }
}
