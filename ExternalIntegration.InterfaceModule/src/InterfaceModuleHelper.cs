/*
 * Loads a class from an assembly file next to this helper's own assembly, maps endpoint enum
 * values to configuration name strings, and moves objects to and from XML with XmlSerializer.
 * CreateInterface builds its file path from AssemblyDirectory, so a relative class path always
 * resolves against that folder rather than the working directory. GetEndpointConfigurationName
 * fills the marketplace names with a location string and returns fixed names for the rest.
 * SerializeToXML relies on EncodingStringWriter so that the XML declaration it writes names the
 * encoding from the settings. No state is shared between calls; every member is static or
 * per-instance.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Text;
using System.Xml;

namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Interface Module´s Helper.
    /// </summary>
    public class InterfaceModuleHelper
    {
        #region Constants

        /// <summary>
        /// Joins a directory and a relative path with a backslash; for example, "C:\App\bin" and
        /// "Modules\X.dll" give "C:\App\bin\Modules\X.dll".
        /// </summary>
        public const string ASSEMBLY_PATH = "{0}\\{1}";

        /// <summary>
        /// Passed to ArgumentNullException as the parameter name, matching the filePath parameter
        /// of Deserialize and SerializeToFile.
        /// </summary>
        public const string EXCEPTION_FILE_PATH = "filePath";
        /// <summary>
        /// The placeholders are the interface type name, the class path and the class name, in that
        /// order.
        /// </summary>
        public const string EXCEPTION_UNABLE_TO_LOAD_INTERFACE = "Unable to load the interface {0} using the supplied parameters: ClassPath = {1} and ClassName = {2}";

        public const string ENDPOINT_COMMUNITY_COMMON = "ExternalIntegration.Community.ICommonService.NetTcp";
        public const string ENDPOINT_COMMUNITY_COMPANY = "ExternalIntegration.Community.ICompaniesService.NetTcp";
        public const string ENDPOINT_COMMUNITY_TENDERING = "ExternalIntegration.Community.ITenderingService.NetTcp";

        /// <summary>
        /// The {0} in each marketplace name takes the marketplace location; for example, location
        /// "EU" gives "MarketplaceEU.Marketplace.IOperationsService.NetTcp".
        /// </summary>
        public const string ENDPOINT_MARKETPLACE_OPERATIONS = "Marketplace{0}.Marketplace.IOperationsService.NetTcp";
        public const string ENDPOINT_MARKETPLACE_PROCEDURE_PROFILE = "Marketplace{0}.Marketplace.IProcedureProfileService.NetTcp";
        public const string ENDPOINT_MARKETPLACE_REFERENCES = "Marketplace{0}.Marketplace.IReferencesService.NetTcp";
        public const string ENDPOINT_MARKETPLACE_TENDERING = "Marketplace{0}.Marketplace.ITenderingService.NetTcp";
        public const string ENDPOINT_MARKETPLACE_TENDERING_SUPPORT = "Marketplace{0}.Marketplace.ITenderingSupportService.NetTcp";

        public const string ENDPOINT_PT_EXTERNAL_INTEGRATION_TENDERING_SUPPORT = "ExternalIntegration.PTExternalIntegration.ITenderingSupportService.NetTcp";

        public const string ENDPOINT_BUSINESSLINE_TENDERING = "ExternalIntegration.BusinessLine.ITenderingService.NetTcp";

        public const string ENDPOINT_COMMON_LIBRARY_DOCUMENTS = "ExternalIntegration.CommonLibrary.IDocumentsService.NetTcp";

        public const string ENDPOINT_COMMON_BUSINESS_CATEGORIES = "ExternalIntegration.CommonBusiness.ICategoriesService.NetTcp";

        #endregion

        #region Methods

        /// <summary>
        /// Loads and instantiate an interface implementation available in the Procurement Software load paths.
        /// </summary>
        /// <typeparam name="T">The interface parameter used to generalize the call to the interface.</typeparam>
        /// <param name="classPath">The interface class relative path.</param>
        /// <param name="className">The interface class name.</param>
        /// <returns>The ObjectHandle to generalize the call to the interface.</returns>
        public static T CreateInterface<T>(string classPath, string className)
        {
            T returnObject = default(T);
            string path = string.Format(ASSEMBLY_PATH, AssemblyDirectory, classPath);

            // CreateInstanceFrom loads the assembly from the file and creates className through
            // its public parameterless constructor. A missing file, type or constructor raises an
            // exception from this call.
            ObjectHandle handle = Activator.CreateInstanceFrom(path, className);

            if (handle != null)
            {
                // The cast throws InvalidCastException when the created class does not implement
                // or derive from T.
                returnObject = (T)handle.Unwrap();
            }
            else
            {
                throw new Exception(string.Format(EXCEPTION_UNABLE_TO_LOAD_INTERFACE, returnObject.GetType().Name, classPath, className));
            }

            return returnObject;
        }

        /// <summary>
        ///  Get the current Assembly's directory.
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                // CodeBase gives the place the assembly was loaded from as a file URI. Under
                // shadow copying, Location would point at the cache folder instead.
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                // UriBuilder.Path keeps URI escapes, so UnescapeDataString turns sequences such as
                // %20 back into spaces before the file name is dropped.
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }

        /// <summary>
        /// Gets the Serivce Endpoint configuration name.
        /// </summary>
        public static string GetEndpointConfigurationName(EndpointEnum endpoint, string marketplaceLocation)
        {
            // Stays null for enum values that have no case: CommonLibraryCommunications,
            // MarketplaceEauctions, MarketplaceExternalIntegration, MarketplaceWorkFlow and their
            // aliases. The caller then receives null.
            string endpointName = null;
            // Alias members share their target's value, so LongSync takes the MarketplaceTendering
            // case. For the same reason an alias cannot get a case label of its own, because it
            // would duplicate an existing one.
            switch (endpoint)
            {
                case EndpointEnum.CommunityCommon:
                    endpointName = InterfaceModuleHelper.ENDPOINT_COMMUNITY_COMMON;
                    break;

                case EndpointEnum.CommunityCompany:
                    endpointName = InterfaceModuleHelper.ENDPOINT_COMMUNITY_COMPANY;
                    break;

                case EndpointEnum.CommunityTendering:
                    endpointName = InterfaceModuleHelper.ENDPOINT_COMMUNITY_TENDERING;
                    break;

                case EndpointEnum.MarketplaceOperations:
                    // marketplaceLocation is read only by the marketplace cases. A null location
                    // formats as an empty string, giving
                    // "Marketplace.Marketplace.IOperationsService.NetTcp".
                    endpointName = String.Format(InterfaceModuleHelper.ENDPOINT_MARKETPLACE_OPERATIONS, marketplaceLocation);
                    break;

                case EndpointEnum.MarketplaceProcedureProfile:
                    endpointName = String.Format(InterfaceModuleHelper.ENDPOINT_MARKETPLACE_PROCEDURE_PROFILE, marketplaceLocation);
                    break;

                case EndpointEnum.MarketplaceReferences:
                    endpointName = String.Format(InterfaceModuleHelper.ENDPOINT_MARKETPLACE_REFERENCES, marketplaceLocation);
                    break;

                case EndpointEnum.MarketplaceTendering:
                    endpointName = String.Format(InterfaceModuleHelper.ENDPOINT_MARKETPLACE_TENDERING, marketplaceLocation);
                    break;

                case EndpointEnum.MarketplaceTenderingSupport:
                    endpointName = String.Format(InterfaceModuleHelper.ENDPOINT_MARKETPLACE_TENDERING_SUPPORT, marketplaceLocation);
                    break;

                case EndpointEnum.BusinessLineTendering:
                    endpointName = InterfaceModuleHelper.ENDPOINT_BUSINESSLINE_TENDERING;
                    break;

                case EndpointEnum.PTExternalIntegrationTenderingSupport:
                    endpointName = InterfaceModuleHelper.ENDPOINT_PT_EXTERNAL_INTEGRATION_TENDERING_SUPPORT;
                    break;
                case EndpointEnum.CommonBusinessCategories:
                    endpointName = InterfaceModuleHelper.ENDPOINT_COMMON_BUSINESS_CATEGORIES;
                    break;
                case EndpointEnum.CommonLibraryDocuments:
                    endpointName = InterfaceModuleHelper.ENDPOINT_COMMON_LIBRARY_DOCUMENTS;
                    break;
            }

            return endpointName;
        }

        /// <summary>
        /// Deserializes a XML file into a Object.
        /// </summary>
        /// <param name="filePath">The complete file path of the XML file.</param>
        /// <returns>The object containing the de-serialized information contained in the file.</returns>
        public static T Deserialize<T>(string filePath)
        {
            T o = default(T);
            // The path is checked before the file is opened, so null or empty input raises
            // ArgumentNullException with the filePath name rather than an error from FileStream.
            if (String.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException(EXCEPTION_FILE_PATH);
            }

            // FileMode.Open throws if the file does not exist. FileShare.Read lets other readers
            // open the file at the same time but blocks writers.
            using (FileStream r = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                // The serializer expects the root element that T maps to; any other root makes
                // Deserialize throw InvalidOperationException.
                System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(T));
                o = (T)x.Deserialize(r);
            }

            return o;

        }

        /// <summary>
        /// Serializes an Object to an XML file.
        /// </summary>
        /// <param name="filePath">The complete file path where to save the XML file.</param>
        /// <param name="objectToSerialize">The object to be serialized.</param>
        /// <param name="settings">The configuration of the XML file.</param>
        /// <param name="namespaces">The name spaces configured in the XML file.</param>
        /// <returns><b>true</b> if the object was serialized correctly; otherwise <b>false</b>.</returns>
        public static bool SerializeToFile<T>(string filePath, T objectToSerialize, XmlWriterSettings settings, System.Xml.Serialization.XmlSerializerNamespaces namespaces)
        {
            // result is set to true only after Serialize returns, and failures propagate as
            // exceptions, so the method returns true or throws.
            bool result = false;

            if (String.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException(EXCEPTION_FILE_PATH);
            }

            // FileMode.Create truncates an existing file. FileShare.None keeps other handles out
            // until the stream closes.
            using (FileStream s = new FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None))
            {
                // The XmlWriter is disposed before the FileStream, so its buffered output is
                // flushed into the file before the file closes.
                using (XmlWriter x = XmlWriter.Create(s, settings))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    serializer.Serialize(x, objectToSerialize, namespaces);

                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Serializes an Object to an XML String.
        /// </summary>
        /// <param name="objectToSerialize">The object to be serialized.</param>
        /// <param name="settings">The configuration of the XML file.</param>
        /// <param name="namespaces">The name spaces configured in the XML file.</param>
        /// <returns>The XML string containing the serialized object.</returns>
        public static string SerializeToXML<T>(T objectToSerialize, XmlWriterSettings settings, System.Xml.Serialization.XmlSerializerNamespaces namespaces)
        {
            // The StringBuilder collects the output through EncodingStringWriter and is read only
            // after both writers are disposed and flushed.
            StringBuilder sb = new StringBuilder();

            // settings must be non-null because its Encoding is read here. An XmlWriter over a
            // TextWriter takes the declaration's encoding from the writer, and a plain
            // StringWriter would report UTF-16 whatever the settings say.
            using (EncodingStringWriter s = new EncodingStringWriter(sb, settings.Encoding))
            {
                using (XmlWriter x = XmlWriter.Create(s, settings))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    serializer.Serialize(x, objectToSerialize, namespaces);
                }
            }

            return sb.ToString();
        }

        #endregion

        #region EnumEndpoints

        /// <summary>
        /// The first three values are explicit (0 to 2), and the rest count on from there:
        /// MarketplaceOperations is 3 and MarketplaceWorkFlow is 15. Inserting a member before the
        /// aliases renumbers every member after it.
        /// </summary>
        public enum EndpointEnum
        {
            CommunityCommon = 0,
            CommunityCompany = 1,
            CommunityTendering = 2,

            MarketplaceOperations,
            MarketplaceProcedureProfile,
            MarketplaceReferences,
            MarketplaceTendering,
            MarketplaceTenderingSupport,

            BusinessLineTendering,

            PTExternalIntegrationTenderingSupport,
            CommonBusinessCategories,
            CommonLibraryDocuments,
            CommonLibraryCommunications,

            MarketplaceEauctions,
            MarketplaceExternalIntegration,
            MarketplaceWorkFlow,

            // Other names of the endpoints above, as their callers name them.
            PlatformExternalItemIntegrationErrors = CommonLibraryCommunications,
            /// <summary>
            /// An alias adds no new value, so Common == CommunityCommon and both convert to 0.
            /// </summary>
            Common = CommunityCommon,
            CommonService = CommunityCommon,
            CommonServiceClient = CommunityCommon,
            Community = CommunityCompany,
            CommunityCompanyService = CommunityCompany,
            CommunityTenderService = CommunityTendering,
            TenderingMarketplaceCommunity = CommunityTendering,
            MARKETPLACE_OPERATIONS = MarketplaceOperations,
            MARKETPLACE_PROCEDUREPROFILE = MarketplaceProcedureProfile,
            References = MarketplaceReferences,
            ReferencesService = MarketplaceReferences,
            ContractsServices = MarketplaceTendering,
            LongSync = MarketplaceTendering,
            MARKETPLACE_TENDERING = MarketplaceTendering,
            Marketplace = MarketplaceTendering,
            MarketplaceServicesEndpoint = MarketplaceTendering,
            MarketplaceTenderService = MarketplaceTendering,
            NWExternalIntegrationServiceNoMTOM = MarketplaceTendering,
            Tendering = MarketplaceTendering,
            TenderingMarketplace = MarketplaceTendering,
            TenderingService = MarketplaceTendering,
            TenderingServiceClient = MarketplaceTendering,
            TenderingServiceEndpoint = MarketplaceTendering,
            TenderingServicesEndpoint = MarketplaceTendering,
            TenderingSupportServiceClient = MarketplaceTenderingSupport,
            CommonBusiness = CommonBusinessCategories,
            DocumentsService = CommonLibraryDocuments,
            EauctionsMarketplace = MarketplaceEauctions,
            ExternalIntegrationMarketplace = MarketplaceExternalIntegration,
            ExternalIntegrationService = MarketplaceExternalIntegration,
            WorkflowServicesEndpoint = MarketplaceWorkFlow
        }

        #endregion
    }

    /// <summary>
    /// Utility class required to Serialize an XML object excluding the encoding attribute.
    /// </summary>
    public class EncodingStringWriter : StringWriter
    {
        /// <summary>
        /// Holds whatever encoding the constructor received, typically XmlWriterSettings.Encoding
        /// from SerializeToXML.
        /// </summary>
        private readonly System.Text.Encoding _encoding;

        /// <summary>
        /// Initializes a new instance of <see cref="EncodingStringWriter" />.
        /// </summary>
        /// <param name="builder"><see cref="StringBuilder" /></param>
        /// <param name="encoding"><see cref="Encoding" /></param>
        public EncodingStringWriter(System.Text.StringBuilder builder, System.Text.Encoding encoding) : base(builder)
        {
            _encoding = encoding;
        }

        /// <summary>
        /// Gets the <see cref="Encoding" /> of the <see cref="EncodingStringWriter" />.
        /// </summary>
        public override System.Text.Encoding Encoding
        {
            // Returns the stored encoding in place of the base StringWriter's UTF-16. This is the
            // value an XmlWriter reads when it writes the encoding attribute of the declaration.
            get
            {
                return _encoding;
            }
        }
    }
}
