/*
 * Tests three parts of InterfaceModuleHelper: plugin loading, endpoint names and XML helpers.
 * CreateInterface gets an instance from an assembly file name and a fully qualified class name and
 * returns it as the requested interface. GetEndpointConfigurationName maps an enum value and a
 * marketplace code to a configuration name. The XML helpers write with the given writer settings,
 * save to a file and read back by path.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using ExternalIntegration.InterfaceModule;
using ExternalIntegration.MOCKModules.v1;
using Xunit;

namespace ExternalIntegration.Tests
{
    public class InterfaceModuleHelperTests
    {
        [Fact]
        public void CreateInterface_LoadsPluginByPathAndClassName()
        {
            // The class is named with its full namespace, together with the assembly file that
            // holds it.
            var module = InterfaceModuleHelper.CreateInterface<IModule>("ExternalIntegration.MOCKModules.v1.dll", "ExternalIntegration.MOCKModules.v1.XVergabeMOCKModule");

            Assert.IsType<XVergabeMOCKModule>(module);
            // An unknown class name must make the call throw, and any exception type is accepted.
            Assert.ThrowsAny<Exception>(() => InterfaceModuleHelper.CreateInterface<IModule>("ExternalIntegration.MOCKModules.v1.dll", "ExternalIntegration.MOCKModules.v1.NoSuchModule"));
        }

        [Fact]
        public void EndpointNames_MarketplaceFilledIn_AliasesAnswerAsTheirEndpoint_UnmappedGiveNull()
        {
            // The marketplace code "ES" is put into the name, giving "MarketplaceES." at its
            // start.
            Assert.Equal("MarketplaceES.Marketplace.ITenderingService.NetTcp", InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceTendering, "ES"));
            // LongSync is an alias and gives the same name as MarketplaceTendering.
            Assert.Equal("MarketplaceES.Marketplace.ITenderingService.NetTcp", InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, "ES"));
            // The community company endpoint ignores the marketplace code and gives the constant.
            Assert.Equal(InterfaceModuleHelper.ENDPOINT_COMMUNITY_COMPANY, InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommunityCompanyService, "ES"));
            // An enum value with no mapping gives null rather than throwing.
            Assert.Null(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.PlatformExternalItemIntegrationErrors, "ES"));
        }

        [Fact]
        public void Xml_SerializesWithTheSettingsEncodingAndRoundTripsThroughAFile()
        {
            var item = new PlatformExternalItem { Id = 4, OperationUniqueName = "pushContract", State = IntegrationStateEnum.WaitingForRetry };
            var settings = new XmlWriterSettings { Encoding = Encoding.UTF8 };
            // A new GUID file name in the temp folder keeps runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            string xml = InterfaceModuleHelper.SerializeToXML(item, settings, null);
            Assert.True(InterfaceModuleHelper.SerializeToFile(path, item, settings, null));
            var copy = InterfaceModuleHelper.Deserialize<PlatformExternalItem>(path);

            // The declaration follows the settings' UTF8 encoding and writes it as lowercase
            // "utf-8".
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            Assert.Equal(4, copy.Id);
            Assert.Equal(IntegrationStateEnum.WaitingForRetry, copy.State);
            // An empty path must raise ArgumentNullException, not a file-not-found error.
            Assert.Throws<ArgumentNullException>(() => InterfaceModuleHelper.Deserialize<PlatformExternalItem>(""));
        }
    }
}
