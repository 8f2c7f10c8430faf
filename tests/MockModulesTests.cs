/*
 * Runs Execute on the mock integration modules and checks their canned answers. XVergabeItem
 * builds an item whose InternalData XML carries the operation as a parameter and MarketplaceName
 * plus any extra items as data. The XVergabe mock answers each operation with its own message, ids
 * and sent date. The tests cover successful operations, an award already sent to the supplier,
 * names the mock knows but has no case for, and an unknown name. The PLACE mock gets only
 * OperationUniqueName.
 */
using System;
using ExternalIntegration.InterfaceModule;
using ExternalIntegration.MOCKModules.v1;
using Xunit;

namespace ExternalIntegration.Tests
{
    public class MockModulesTests
    {
        /// <summary>
        /// The operation name goes both into OperationUniqueName and into the Operation parameter
        /// of InternalData. extraData is inserted as raw text among the Data items, so it must be
        /// complete Item elements.
        /// </summary>
        internal static PlatformExternalItem XVergabeItem(string operation, string extraData = "")
        {
            return new PlatformExternalItem
            {
                OperationUniqueName = operation,
                InternalData = "<Root><Parameters><Items><Item Key=\"Operation\" Value=\"" + operation + "\" /></Items></Parameters>"
                    + "<Data><Items><Item Key=\"MarketplaceName\" Value=\"MP1\" />" + extraData + "</Items></Data></Root>"
            };
        }

        [Fact]
        public void PushContract_ReturnsMessageSentDateAndOneIdAsResponse()
        {
            // A default settings object is enough for the mock to answer.
            var result = new XVergabeMOCKModule().Execute(XVergabeItem("pushContract"), new ExternalIntegrationSettings());

            Assert.True(result.Success);
            // MarketplaceName comes back unchanged from the item's Data section.
            Assert.Equal("MP1", result.Data["MarketplaceName"]);
            Assert.Equal("MOCK REQUEST INTEGRATION MESSAGE", result.Data["Message"]);
            Assert.IsType<DateTime>(result.Data["SentDate"]);
            // Response must hold the same value as ReturnedIds.
            Assert.Equal(result.Data["ReturnedIds"], result.Data["Response"]);
        }

        [Fact]
        public void PushContractAward_AlreadySentOnlyEchoesMarketplace()
        {
            var module = new XVergabeMOCKModule();

            var fresh = module.Execute(XVergabeItem("pushContractAward"), new ExternalIntegrationSettings());
            // The SendToSupplierDate item marks the award as already sent to the supplier.
            var sent = module.Execute(XVergabeItem("pushContractAward", "<Item Key=\"SendToSupplierDate\" Value=\"2026-01-01\" />"), new ExternalIntegrationSettings());

            Assert.True(fresh.Success);
            Assert.Equal("MOCK CONTRACT INTEGRATION MESSAGE", fresh.Data["Message"]);
            Assert.True(fresh.Data.ContainsKey("ReturnedIds"));
            Assert.True(sent.Success);
            // For an award already sent, the result holds a single data entry, with no message or
            // ids.
            Assert.Single(sent.Data);
        }

        [Fact]
        public void CancelPublication_ReturnsMessageWithoutIds()
        {
            var result = new XVergabeMOCKModule().Execute(XVergabeItem("cancelPublication"), new ExternalIntegrationSettings());

            Assert.True(result.Success);
            Assert.Equal("MOCK CANCEL PUBLICATION INTEGRATION MESSAGE", result.Data["Message"]);
            // Cancelling gives a message but no ReturnedIds key.
            Assert.False(result.Data.ContainsKey("ReturnedIds"));
        }

        [Fact]
        public void OperationWithoutCase_FailsWithMessage_UnknownNameThrows()
        {
            var module = new XVergabeMOCKModule();

            // pullContract is accepted as a name but has no case in the mock, so the result fails
            // with a message instead of throwing.
            var result = module.Execute(XVergabeItem("pullContract"), new ExternalIntegrationSettings());

            Assert.False(result.Success);
            Assert.Equal("The operation pullContract was not expected.", result.ErrorMessage);
            // A name outside the known set raises ArgumentException instead of giving a failed
            // result.
            Assert.Throws<ArgumentException>(() => module.Execute(XVergabeItem("noSuchOperation"), new ExternalIntegrationSettings()));
        }

        [Fact]
        public void Place_AnswersOk_OperationWithoutCaseFailsWithMessage()
        {
            var module = new PLACEMOCKModule();

            // No InternalData is set, so the PLACE mock works from OperationUniqueName alone.
            var ok = module.Execute(new PlatformExternalItem { OperationUniqueName = "publishContractNotice" }, new ExternalIntegrationSettings());
            var none = module.Execute(new PlatformExternalItem { OperationUniqueName = "getExpedientState" }, new ExternalIntegrationSettings());

            Assert.True(ok.Success);
            Assert.Equal("OK", ok.Data["ResultCode"]);
            Assert.Equal("OK", ok.Data["ResultCodeDescription"]);
            Assert.False(none.Success);
            // For a failed operation Data is empty, not null.
            Assert.Empty(none.Data);
            Assert.Equal("The operation getExpedientState was not expected.", none.ErrorMessage);
        }
    }
}
