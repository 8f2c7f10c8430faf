// Replaces the platform common library's stored security history of Connect calls: one record per
// operation, user and company, kept in memory for the life of the process.
using System;
using System.Collections.Concurrent;

namespace Fenlalio.CommonLibrary.Entities.Security
{
    public class ExternalIntegrationSecurityHistory
    {
        private static readonly ConcurrentDictionary<string, ExternalIntegrationSecurityHistory> store = new ConcurrentDictionary<string, ExternalIntegrationSecurityHistory>();

        public static readonly HistoryRepository Repository = new HistoryRepository();

        public string OperationName { get; set; }

        public string UserCode { get; set; }

        public string CompanyCode { get; set; }

        public int Counter { get; set; }

        public DateTime LastMessageTime { get; set; }

        public void Persist()
        {
            store[Key(OperationName, UserCode, CompanyCode)] = this;
        }

        private static string Key(string operationName, string userCode, string companyCode)
        {
            return operationName + "\n" + userCode + "\n" + companyCode;
        }

        public class HistoryRepository
        {
            public ExternalIntegrationSecurityHistory ExternalIntegrationGetCallRequestHistory(string operationName, string userCode, string companyCode)
            {
                ExternalIntegrationSecurityHistory history;
                return store.TryGetValue(Key(operationName, userCode, companyCode), out history) ? history : null;
            }
        }
    }
}
