/*
 * Exercises the Connect modules: the security validator that limits calls per operation, user and
 * company within a time window, the offer validator that asks a service whether a company's
 * Connect is active, and the result handler that builds a typed output for each operation. The
 * user and company reach the validators through the static BusinessTransaction.CurrentContext, so
 * every call path sets it first. Modules are loaded by assembly and type name or constructed
 * directly. The security tests use a fresh Guid as the user, so the shared history starts empty
 * for each of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AlneDex.ExternalIntegration.Entities.Connect.BusinessTransactions;
using AlneDex.Services.Marketplace.Contracts.AppProfiles;
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Security;
using Stubs;
using Xunit;
using Files = AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions;

namespace ExternalIntegration.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// The validator gets user and company from the current context, not from its arguments.
        /// With no context it fails, as a test below shows, so the context is set before Execute.
        /// </summary>
        private static IModuleValidatorResult CallSecurity(string userCode, string operation = "GetAwards")
        {
            BusinessTransaction.CurrentContext = new BusinessTransaction(userCode, "C1");
            var validator = InterfaceModuleHelper.CreateInterface<IModuleValidator>("ExternalIntegration.ConnectSecurity.v1.dll", "ExternalIntegration.ConnectSecurity.v1.ConnectSecurity");
            return validator.Execute(null, operation, new ExternalIntegrationSettings());
        }

        [Fact]
        public void Security_AllowsUpToTheLimitInTheWindow_ThenRefusesAndKeepsTheWindowMoving()
        {
            string user = Guid.NewGuid().ToString();

            // The test run's configuration allows three calls in the window: these three pass and
            // the fourth is refused.
            Assert.True(CallSecurity(user).Success);
            Assert.True(CallSecurity(user).Success);
            Assert.True(CallSecurity(user).Success);
            // This is the same history object the validator updates, so moving LastMessageTime
            // here changes what the next call sees, and Counter can be read afterwards.
            var history = ExternalIntegrationSecurityHistory.Repository.ExternalIntegrationGetCallRequestHistory("GetAwards", user, "C1");
            // Thirty seconds back is still inside the window. The test below uses 61 seconds to
            // leave it.
            history.LastMessageTime = DateTime.UtcNow.AddSeconds(-30);
            var refused = CallSecurity(user);

            Assert.False(refused.Success);
            Assert.Equal(ExternalIntegrationErrorCodes.errMaxRequestsSent, refused.ErrorMessagesConnect.ErrorType);
            // The refusal leaves Counter at 3 but moves LastMessageTime to now, within 5 seconds,
            // so refused calls keep pushing the window forward.
            Assert.Equal(3, history.Counter);
            Assert.InRange((DateTime.UtcNow - history.LastMessageTime).TotalSeconds, 0, 5);
            // GetOffers has its own history for the same user, so it still passes.
            Assert.True(CallSecurity(user, "GetOffers").Success);
        }

        [Fact]
        public void Security_CountsAgainAfterTheWindow()
        {
            string user = Guid.NewGuid().ToString();
            for (int i = 0; i < 3; i++) CallSecurity(user);
            var history = ExternalIntegrationSecurityHistory.Repository.ExternalIntegrationGetCallRequestHistory("GetAwards", user, "C1");
            history.LastMessageTime = DateTime.UtcNow.AddSeconds(-61);

            Assert.True(CallSecurity(user).Success);
            // After the window has passed, the next call starts the count again at 1 instead of
            // adding to 3.
            Assert.Equal(1, history.Counter);
        }

        /// <summary>
        /// Runs inside the other AppDomain, so it reports its count through SetData instead of
        /// returning it. The cap of 10 stops the loop if no limit applies. It is static, so the
        /// delegate carries no target object across domains.
        /// </summary>
        private static void CountCallsUntilRefused()
        {
            BusinessTransaction.CurrentContext = new BusinessTransaction(Guid.NewGuid().ToString(), "C1");
            int passed = 0;
            while (passed < 10 && new ConnectSecurity.v1.ConnectSecurity().Execute(null, "GetAwards", new ExternalIntegrationSettings()).Success) passed++;
            AppDomain.CurrentDomain.SetData("passed", passed);
        }

        [Fact]
        public void Security_KeepsItsDefaultOf5CallsWhenTheSettingsAreMissing()
        {
            // ConfigurationManager reads a domain's config once. To get settings without every
            // appSettings key starting with ConnectRestriction, the test writes a trimmed copy to
            // a temp file and starts a new AppDomain that uses it.
            var config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            config.Descendants("add").Where(add => ((string)add.Attribute("key") ?? "").StartsWith("ConnectRestriction")).Remove();
            string path = Path.GetTempFileName();
            config.Save(path);
            var domain = AppDomain.CreateDomain("WithoutConnectSettings", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = path });

            domain.DoCallBack(CountCallsUntilRefused);

            // Five calls pass before the refusal, which is the built-in limit when the settings
            // are missing.
            Assert.Equal(5, domain.GetData("passed"));
            // The domain is unloaded before its config file is deleted.
            AppDomain.Unload(domain);
            File.Delete(path);
        }

        [Fact]
        public void Security_RefusesWithStackTraceWhenTheHistoryFails_UnknownOperationThrows()
        {
            // With no context the history lookup fails. The validator is expected to return
            // Success false with a stack trace rather than throw. An unknown operation name, in
            // contrast, throws ArgumentException out of Execute.
            BusinessTransaction.CurrentContext = null;
            var result = new ConnectSecurity.v1.ConnectSecurity().Execute(null, "GetAwards", new ExternalIntegrationSettings());

            Assert.False(result.Success);
            Assert.Contains("at ", result.StackTrace);
            Assert.Throws<ArgumentException>(() => CallSecurity("U1", "NoSuchOperation"));
        }

        [Fact]
        public void Offer_PassesOnlyForAnActiveCompany()
        {
            // This answer is registered in the static table and replaces any earlier one for this
            // request type. Company NONE gets a null response, ACTIVE gets active true, and any
            // other code gets false.
            ServiceAnswers.Register<CompanyFenlalioConnectIsActiveRequestMessage, CompanyFenlalioConnectIsActiveResponseMessage>(
                request => request.CompanyCode == "NONE" ? null : new CompanyFenlalioConnectIsActiveResponseMessage { FenlalioConnectIsActive = request.CompanyCode == "ACTIVE" });
            Func<string, IModuleValidatorResult> call = company =>
            {
                BusinessTransaction.CurrentContext = new BusinessTransaction("U1", company);
                return new ConnectOffer.v1.ConnectOffer().Execute(null, "GetAwards", new ExternalIntegrationSettings());
            };

            Assert.True(call("ACTIVE").Success);
            var inactive = call("INACTIVE");
            Assert.False(inactive.Success);
            // Only the inactive case is checked for PermanentErpError. The null response is only
            // expected to fail.
            Assert.Equal(ExternalIntegrationErrorCodes.PermanentErpError, inactive.ErrorMessagesConnect.ErrorType);
            Assert.False(call("NONE").Success);
        }

        /// <summary>
        /// Success follows from error being null. The fixed "trace" stack trace lets the tests see
        /// that it is copied into the output.
        /// </summary>
        private static HandlerIntegrationResult HandlerResult(string operation, ErrorResult error, object response = null)
        {
            return new HandlerIntegrationResult
            {
                Item = new PlatformExternalItem { OperationUniqueName = operation },
                Integration = new IntegrationResult { ResponseConnect = response },
                Success = error == null,
                StackTrace = "trace",
                ErrorMessagesConnect = error
            };
        }

        [Fact]
        public void Handler_GivesEachOperationItsOutputWithResultAndErrorCopied()
        {
            var expected = new Dictionary<string, Type>
            {
                { "GetProcedureState", typeof(GetProcedureStateBusinessTransactionOuput) },
                { "GetProcurementContracts", typeof(GetProcurementContractsBusinessTransactionOuput) },
                { "CreateProcedure", typeof(CreateProcedureBusinessTransactionOuput) },
                { "GetAwards", typeof(GetAwardsBusinessTransactionOuput) },
                { "GetOffers", typeof(GetOffersBusinessTransactionOuput) },
                { "GetOfferDetails", typeof(GetOfferDetailBusinessTransactionOuput) },
                { "GetMessages", typeof(GetMessagesBusinessTransactionOuput) },
                { "GetInboxDetails", typeof(GetProcedureInboxDetailsBusinessTransactionOuput) },
                { "GetProcedureRequestInfo", typeof(GetProcedureRequestInfoBusinessTransactionOuput) },
                { "DownloadDocument", typeof(Files.DownloadDocumentBusinessTransactionOuput) },
                { "DownloadSignature", typeof(Files.DownloadSignatureBusinessTransactionOuput) },
                { "UploadDocument", typeof(Files.UploadDocumentBusinessTransactionOuput) },
                { "GetProceduresRequestInfo", typeof(GetProcedureRequestsInfoBusinessTransactionOuput) }
            };
            var handler = InterfaceModuleHelper.CreateInterface<IIntegrationResultHandler>("ExternalIntegration.ConnectHandler.v1.dll", "ExternalIntegration.ConnectHandler.v1.ConnectHandler");

            foreach (var pair in expected)
            {
                // A new ErrorResult is made for each operation, so the Assert.Same checks compare
                // against this iteration's lists.
                var error = new ErrorResult(ExternalIntegrationErrorCodes.errMaxRequestsSent) { ErrorMessages = new List<string> { "m" } };
                var result = HandlerResult(pair.Key, error);
                handler.HandleResult(result);

                var output = (BusinessTransactionExternalIntegrationOutput)result.ResponseConnect;
                Assert.IsType(pair.Value, output);
                Assert.False(output.Success);
                Assert.Equal("trace", output.StackTrace);
                Assert.Equal(ExternalIntegrationErrorCodes.errMaxRequestsSent, output.ErrorCode);
                // Assert.Same expects the message lists to be passed on by reference, not copied.
                Assert.Same(error.ErrorMessages, output.ErrorMessages);
                Assert.Same(error.AdditionalErrorMessages, output.ErrorMessagesAdittional);
            }
        }

        [Fact]
        public void Handler_KeepsErrorFieldsWithoutErrorDetails_ListVariantCopiesErrorWithoutMessages()
        {
            // With no error, an output already in ResponseConnect must be kept as the same object.
            // Success is expected to be true afterwards, while the earlier ErrorCode stays in
            // place.
            var earlier = new GetAwardsBusinessTransactionOuput { ErrorCode = ExternalIntegrationErrorCodes.PermanentErpError };
            var noDetails = HandlerResult("GetAwards", null, earlier);
            // For GetProceduresRequestInfo, an error with null ErrorMessages must still have its
            // error code copied.
            var listWithoutMessages = HandlerResult("GetProceduresRequestInfo", new ErrorResult(ExternalIntegrationErrorCodes.errMaxRequestsSent) { ErrorMessages = null });

            new ConnectHandler.v1.ConnectHandler().HandleResult(noDetails);
            new ConnectHandler.v1.ConnectHandler().HandleResult(listWithoutMessages);

            Assert.Same(earlier, noDetails.ResponseConnect);
            Assert.True(earlier.Success);
            Assert.Equal(ExternalIntegrationErrorCodes.PermanentErpError, earlier.ErrorCode);
            Assert.Equal(ExternalIntegrationErrorCodes.errMaxRequestsSent, ((BusinessTransactionExternalIntegrationOutput)listWithoutMessages.ResponseConnect).ErrorCode);
        }

        [Fact]
        public void Handler_OperationWithoutCaseGetsTheGenericErrorUnlessAResponseIsThere()
        {
            // Operation "99" has no case in the handler. With no response it gets a generic output
            // with ErrorCode Error and a fixed stack-trace text, and an existing response is left
            // as it is.
            var none = HandlerResult("99", null);
            var kept = HandlerResult("99", null);
            kept.ResponseConnect = "already there";

            new ConnectHandler.v1.ConnectHandler().HandleResult(none);
            new ConnectHandler.v1.ConnectHandler().HandleResult(kept);

            var output = (BusinessTransactionExternalIntegrationOutput)none.ResponseConnect;
            Assert.False(output.Success);
            Assert.Equal(ExternalIntegrationErrorCodes.Error, output.ErrorCode);
            Assert.Equal("Unable to find Handler for result ", output.StackTrace);
            Assert.Equal("already there", kept.ResponseConnect);
        }
    }
}
