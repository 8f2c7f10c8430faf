/*
 * Feeds a failed XVergabe item through ResultMessagesHelper, with this program's own class as the
 * result-message library. ExampleResultMessages offers the item's error text, a fixed "Connection
 * refused" text and a message with the set code RetryLater. The collision entry in IntegrationData
 * pairs a code with a "Network: {0}" prefix. The error entries the helper sends are caught by a
 * registered answer and printed.
 */
using System;
using System.Collections.Generic;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using ExternalIntegration.IntegrationResultLib.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Stubs;

/// <summary>
/// The result messages that a handler library supplies for a failed integration.
/// </summary>
public class ExampleResultMessages : IResultMessages
{
    /// <summary>
    /// The first two entries carry text still to be turned into a code, and the third an already
    /// set code. When ERROR_MESSAGE is itself "Connection refused", the first two entries carry the
    /// same text.
    /// </summary>
    public List<ResultMessage> GetResultMessages(IIntegrationResultHandlerIntegrationResult integrationResult)
    {
        return new List<ResultMessage>
        {
            new ResultMessage { SentenceCodeValueToCalculate = integrationResult.ErrorMessage, DefaultValue = integrationResult.ErrorMessage },
            new ResultMessage { SentenceCodeValueToCalculate = "Connection refused", DefaultValue = "Connection refused" },
            new ResultMessage { SentenceCodeValue = "RetryLater", DefaultValue = "Retry later" }
        };
    }
}

/// <summary>
/// Plays a result handler's part: ResultMessagesExample ERROR_MESSAGE sends the error entries of a
/// failed item; the collision listed in the settings moves "Connection refused" to another code.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        BusinessTransaction.CurrentContext = new BusinessTransaction("U1", "C1");
        // The answer prints each entry's item id, sentence code and message, then returns null.
        ServiceAnswers.Register<CUDPlatformExternalItemIntegrationErrorsRequestMessage, object>(request =>
        {
            foreach (var entry in request.EntitiesToCreate.Items)
            {
                Console.WriteLine("item {0}: {1} \"{2}\"", entry.PlatformExternalItemId, entry.ErrorSentenceCode, entry.ErrorMessage);
            }

            return null;
        });

        // InterfaceIntegrationResultPath and InterfaceIntegrationResultName point at this
        // program's own file and the class above.
        var result = new HandlerIntegrationResult
        {
            Item = new PlatformExternalItem { Id = 1, IntegrationName = "XVergabe" },
            Integration = new IntegrationResult { Success = false, ErrorMessage = args[0] },
            ErrorMessage = args[0],
            Settings = new ExternalIntegrationSettings
            {
                InterfaceIntegrationResultPath = "ResultMessagesExample.exe",
                InterfaceIntegrationResultName = "ExampleResultMessages",
                IntegrationData = "<data><resultMessageCollision code=\"96F7E671B1E48DA4A2700769F8225126847B97CF\" prefix=\"Network: {0}\" /></data>"
            }
        };

        new ResultMessagesHelper().CreateResultErrorMessages(result, "");
    }
}
