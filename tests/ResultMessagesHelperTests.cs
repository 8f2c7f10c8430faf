/*
 * Checks how ResultMessagesHelper turns a handler's result messages into integration-error records
 * sent to a service. The helper loads TestResultMessages through the settings' assembly path and
 * class name, and it returns the static Messages list. The constructor registers a stub service
 * answer that collects every record sent. Create fills the list, builds a result for item 42 and
 * runs the helper. The assertions cover the group prefix, SHA-1 codes, a collision prefix from the
 * integration data, and the cases with no messages or a successful integration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using ExternalIntegration.IntegrationResultLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Stubs;
using Xunit;

namespace ExternalIntegration.Tests
{
    /// <summary>
    /// The result messages of a handler library, loaded by the helper from this assembly.
    /// </summary>
    public class TestResultMessages : IResultMessages
    {
        /// <summary>
        /// This list is static because the helper makes its own instance by reflection; Create
        /// replaces it before each run.
        /// </summary>
        public static List<ResultMessage> Messages = new List<ResultMessage>();

        public List<ResultMessage> GetResultMessages(IIntegrationResultHandlerIntegrationResult integrationResult)
        {
            return Messages;
        }
    }

    public class ResultMessagesHelperTests
    {
        private const string Group = "Marketplace.ExternalIntegration.XVergabe.";
        /// <summary>
        /// Collects every entity from each create request that reaches the stub.
        /// </summary>
        private readonly List<PlatformExternalItemIntegrationErrorsCreateDataContract> sent = new List<PlatformExternalItemIntegrationErrorsCreateDataContract>();

        public ResultMessagesHelperTests()
        {
            // xUnit makes a new instance for each test, so each test gets an empty list and a stub
            // bound to it.
            ServiceAnswers.Register<CUDPlatformExternalItemIntegrationErrorsRequestMessage, object>(request =>
            {
                sent.AddRange(request.EntitiesToCreate.Items);
                return null;
            });
        }

        /// <summary>
        /// Gives the expected code: the SHA-1 of the UTF-8 text as 40 uppercase hex digits.
        /// BitConverter writes bytes as "AB-CD", and removing the dashes gives "ABCD".
        /// </summary>
        private static string Sha1(string text)
        {
            using (var sha1 = SHA1.Create())
            {
                return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Sets the messages the loaded class will return, then runs the helper on a result whose
        /// settings point at TestResultMessages.
        /// </summary>
        private void Create(bool success, string integrationData, params ResultMessage[] messages)
        {
            TestResultMessages.Messages = messages.ToList();
            var result = new HandlerIntegrationResult
            {
                Item = new PlatformExternalItem { Id = 42, IntegrationName = "XVergabe" },
                Integration = new IntegrationResult { Success = success },
                Settings = new ExternalIntegrationSettings
                {
                    InterfaceIntegrationResultPath = "ExternalIntegration.Tests.dll",
                    InterfaceIntegrationResultName = "ExternalIntegration.Tests.TestResultMessages",
                    IntegrationData = integrationData
                }
            };

            new ResultMessagesHelper().CreateResultErrorMessages(result, "");
        }

        [Fact]
        public void FailedIntegration_SendsHashedOwnAndCollisionCodes()
        {
            // The hash of "clash" is listed as a collision code with the prefix "X{0}".
            string collision = Sha1("clash");
            Create(false, "<data><resultMessageCollision code=\"" + collision + "\" prefix=\"X{0}\" /></data>",
                new ResultMessage { SentenceCodeValueToCalculate = "Timeout calling XVergabe", DefaultValue = "Timeout" },
                new ResultMessage { SentenceCodeValue = "OwnCode", DefaultValue = "Own" },
                new ResultMessage { SentenceCodeValueToCalculate = "clash" });

            // Records follow the order of the messages. A calculated text is hashed, and
            // SentenceCodeValue is used as it is. "clash" hits the listed collision, so it becomes
            // "Xclash" and is hashed again.
            Assert.Equal(new[] { Group + Sha1("Timeout calling XVergabe"), Group + "OwnCode", Group + Sha1("Xclash") }, sent.Select(e => e.ErrorSentenceCode));
            // Checks the code's form: the group, then exactly 40 uppercase hex digits.
            Assert.Matches("^" + Group.Replace(".", "\\.") + "[0-9A-F]{40}$", sent[0].ErrorSentenceCode);
            // DefaultValue becomes the record's error message.
            Assert.Equal("Timeout", sent[0].ErrorMessage);
            Assert.All(sent, e => Assert.Equal(42, e.PlatformExternalItemId));
        }

        [Fact]
        public void NoMessages_SendsTheGenericEntry_SuccessSendsNothing()
        {
            // A successful integration sends nothing, even when messages exist.
            Create(true, "<data />", new ResultMessage { SentenceCodeValue = "OwnCode" });
            Assert.Empty(sent);

            // A failed integration with no messages sends exactly one generic record.
            Create(false, "<data />");
            Assert.Equal("ExternalIntegration.IResultMessagesNotFound", Assert.Single(sent).ErrorSentenceCode);
        }
    }
}
