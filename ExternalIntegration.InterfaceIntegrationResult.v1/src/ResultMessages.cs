/*
 * Pairs a three-string message record with a contract that turns one integration result into a
 * list of such messages.
 */
using ExternalIntegration.InterfaceModule;
using System.Collections.Generic;

namespace ExternalIntegration.InterfaceIntegrationResult.v1
{
    public class ResultMessage
    {
        public string SentenceCodeValue { get; set; }

        public string SentenceCodeValueToCalculate { get; set; }

        public string DefaultValue { get; set; }
    }
    public interface IResultMessages
    {
        /// <summary>
        /// The interface fixes no rule for null results or empty lists.
        /// </summary>
        List<ResultMessage> GetResultMessages(IIntegrationResultHandlerIntegrationResult integrationResult);
    }
}
