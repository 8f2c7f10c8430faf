/*
 * Simulates an XVergabe integration, answering with generated data instead of calling a web
 * service. Execute parses the item's InternalData XML twice through GetKeyValuePairDictionary. The
 * first pass reads the Data items that carry the payload, and the second reads the Parameters
 * items that name the operation. Execute then dispatches on the parsed XVergabeOperationEnum
 * value. The push handlers copy MarketplaceName from the payload and add a mock message, UTC
 * timestamps and a new GUID as the returned identifier, while cancellation returns only a message
 * and a timestamp. Every call builds its own result and dictionaries, so calls share no state.
 */
using ExternalIntegration.InterfaceModule;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ExternalIntegration.MOCKModules.v1
{
    /// <summary>
    /// Module provides mock access to platform integration methods for XVergabe webservice integration.
    /// </summary>
    public sealed class XVergabeMOCKModule : IModule
    {
        /// <summary>
        /// XVergabe operations, redefined to be as close as possible to webservice names
        /// </summary>
        public enum XVergabeOperationEnum
        {
            /// <summary>
            /// Names must match the Operation value exactly, including case. Only pushContract,
            /// pushContractAward and cancelPublication have handlers, and the other ten members
            /// produce a failed result.
            /// </summary>
            pushContract,
            pushContractCommon,
            pushContractAward,
            pushPriorInformationNotice,
            pullContract,
            pullContractCommon,
            pullContractAward,
            pullPriorInformationNotice,
            pullContractList,
            pullContractCommonList,
            pullContractAwardList,
            pullPriorInformationNoticeList,
            cancelPublication
        }


        public const string EXTERNAL_INTEGRATION_XVERGABE_APP_KEY_XVERGABE_SIMULATE_WEBSERVICE = "XVergabeSimulateWebService";
        public const string EXTERNAL_INTEGRATION_XVERGABE_CONTRACT_SEND_DATE = "SendToSupplierDate";
        public const string EXCEPTION_XVERGABE_MISSING_APP_KEY = "Configuration Key \"{0}\" was not found in configuration \"{1}\"";
        public const string XVERGABE_ERROR_CODE_KEY = "Code";         
        public const string XVERGABE_MISSING_CONFIGURATION_KEYS_ERROR_CODE_VALUE = "404";
        public const string XVERGABE_GENERAL_ERROR_CODE_VALUE = "300";
        public const string EXCEPTION_XVERGABE_OPERATION_NOT_FOUND = "The operation {0} was not expected.";
        public const string RESULT_ERROR_CODE_KEY = "ErrorCode";
        public const string RESULT_RETURNEDIDS_KEY = "ReturnedIds";
        public const string RESULT_CANCELEDITEM_KEY = "CanceledItem";
        public const string MARKETPLACE_NAME = "MarketplaceName";
        /// <summary>
        /// The leading "//" lets this XPath match an Items element under a Parameters element at
        /// any depth. Only the first match in document order is read.
        /// </summary>
        public const string EXTERNAL_INTEGRATION_PARAMETERS_ITEMS = @"//Parameters/Items";
        public const string EXTERNAL_INTEGRATION_PARAMETERS_KEY_OPERATION = @"Operation";
        /// <summary>
        /// Same pattern as the Parameters path: the first Data element found anywhere that has an
        /// Items child supplies the payload pairs.
        /// </summary>
        public const string EXTERNAL_INTEGRATION_DATA_ITEMS = @"//Data/Items";
        public const string EXTERNAL_INTEGRATION_ITEM_KEY = "Key";
        public const string EXTERNAL_INTEGRATION_ITEM_VALUE = "Value";
        public const string RESULT_RESPONSE_KEY = @"Response";
        public const string RESULT_RESPONSEDATE_KEY = @"ResponseDate";
        public const string INTEGRATOR_RESULT_MESSAGE_KEY = "Message";
        public const string INTEGRATOR_RESULT_SENTDATE_KEY = "SentDate";

        /// <summary>
        /// Entry point to executing methods in integration module.
        /// </summary>
        /// <param name="item">Instance of class PlatformExternalItem describing published entity.</param>
        /// <param name="settings">Instance of class ExternalIntegrationSettings containing application settings defined in database.</param>
        /// <returns>Instance of class IntegrationResult containing result values.</returns>
        public IModuleIntegrationResult Execute(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            // Every switch branch assigns result, so it is never null when returned.
            IntegrationResult result = null;
            // For example, with InternalData <R><Parameters><Items><I Key="Operation"
            // Value="pushContract"/></Items></Parameters><Data><Items><I Key="MarketplaceName"
            // Value="M1"/></Items></Data></R>, internalData becomes {MarketplaceName: M1} and
            // operation becomes {Operation: pushContract}.
            var internalData = GetKeyValuePairDictionary(item.InternalData, EXTERNAL_INTEGRATION_DATA_ITEMS);
            var operation = GetKeyValuePairDictionary(item.InternalData, EXTERNAL_INTEGRATION_PARAMETERS_ITEMS);
            // The indexer throws KeyNotFoundException when no Parameters item has the key
            // "Operation".
            var operationName = operation[EXTERNAL_INTEGRATION_PARAMETERS_KEY_OPERATION];
            XVergabeOperationEnum operationType = (XVergabeOperationEnum)Enum.Parse(typeof(XVergabeOperationEnum), operationName);
            switch (operationType)
            {
                case XVergabeOperationEnum.pushContract:
                    result = PushRequest(item, internalData);
                    break;
                case XVergabeOperationEnum.pushContractAward:
                    result = PushProcurementContract(item, internalData);
                    break;
                case XVergabeOperationEnum.cancelPublication:
                    var externalID = item.ExternalIdentifier;
                    result = CancelPublication(externalID, item);
                    break;
                default:
                    // Unlike the handlers, this result gets no Data entries, only Success false
                    // and a message naming the parsed operation.
                    result = new IntegrationResult();
                    result.Success = false;
                    result.ErrorMessage = string.Format(EXCEPTION_XVERGABE_OPERATION_NOT_FOUND, operationType.ToString());
                    break;
            }
            return result;
        }

        private IntegrationResult PushRequest(PlatformExternalItem item, Dictionary<string, string> internalData)
        {
            IntegrationResult result = new IntegrationResult();

            // Data is replaced with a new dictionary, so only the entries added below reach the
            // result. The MarketplaceName lookup that follows throws KeyNotFoundException when the
            // Data items lack that key.
            result.Data = new Dictionary<string, object>();

            //Obowiazkowe element.
            result.Data.Add(MARKETPLACE_NAME, internalData[MARKETPLACE_NAME]);

            //Dodatkowe elementy.
            result.Data.Add(INTEGRATOR_RESULT_MESSAGE_KEY, "MOCK REQUEST INTEGRATION MESSAGE");
            // SentDate and ResponseDate come from two separate DateTime.UtcNow reads, so they can
            // differ slightly.
            result.Data.Add(INTEGRATOR_RESULT_SENTDATE_KEY, DateTime.UtcNow);
            // One GUID string is stored under both ReturnedIds and Response. The two entries
            // therefore agree within a call and differ between calls.
            string returnIDs = Guid.NewGuid().ToString();
            result.Data.Add(RESULT_RETURNEDIDS_KEY, returnIDs);
            result.Data.Add(RESULT_RESPONSE_KEY, returnIDs);
            result.Data.Add(RESULT_RESPONSEDATE_KEY, DateTime.UtcNow);

            result.Success = true;
            return result;
        }
 
        private IntegrationResult PushProcurementContract(PlatformExternalItem item, Dictionary<string, string> internalData)
        {
            IntegrationResult result = new IntegrationResult();

            result.Data = new Dictionary<string, object>();

            //Obowiazkowe element.
            result.Data.Add(MARKETPLACE_NAME, internalData[MARKETPLACE_NAME]);

            // This parses the same InternalData again, so dataToProcess holds the same pairs as
            // internalData.
            var dataToProcess = GetKeyValuePairDictionary(item.InternalData, EXTERNAL_INTEGRATION_DATA_ITEMS);

            // With an item Key="SendToSupplierDate" Value="x", the method returns success with
            // Data holding only MarketplaceName. With an empty value or no such key, the mock
            // message, timestamps and a new GUID are added as for pushContract.
            if (dataToProcess.ContainsKey(EXTERNAL_INTEGRATION_XVERGABE_CONTRACT_SEND_DATE) && !String.IsNullOrEmpty(dataToProcess[EXTERNAL_INTEGRATION_XVERGABE_CONTRACT_SEND_DATE]))
            {
                result.Success = true;
                return result;
            }

            //Dodatkowe elementy.
            result.Data.Add(INTEGRATOR_RESULT_MESSAGE_KEY, "MOCK CONTRACT INTEGRATION MESSAGE");
            result.Data.Add(INTEGRATOR_RESULT_SENTDATE_KEY, DateTime.UtcNow);
            string returnIDs = Guid.NewGuid().ToString();
            result.Data.Add(RESULT_RETURNEDIDS_KEY, returnIDs);
            result.Data.Add(RESULT_RESPONSE_KEY, returnIDs);
            result.Data.Add(RESULT_RESPONSEDATE_KEY, DateTime.UtcNow);

            result.Success = true;
            return result;
        }

        /// <summary>
        /// This handler needs no MarketplaceName entry. Execute has still parsed the Data items
        /// before dispatching, so that section must be present.
        /// </summary>
        private IntegrationResult CancelPublication(string externalID, PlatformExternalItem item)
        {
            IntegrationResult result = new IntegrationResult();

            result.Data = new Dictionary<string, object>();

            //Dodatkowe elementy. ErrorCode nie musi byc koniecznie przekazywany
            result.Data.Add(INTEGRATOR_RESULT_MESSAGE_KEY, "MOCK CANCEL PUBLICATION INTEGRATION MESSAGE");
            result.Data.Add(INTEGRATOR_RESULT_SENTDATE_KEY, DateTime.UtcNow);

            result.Success = true;
            return result;
        }

        private Dictionary<string, string> GetKeyValuePairDictionary(string xml, string xPathToLoad)
        {
            var dictionary = new Dictionary<string, string>();

            XmlDocument doc = new XmlDocument();
            // Clearing XmlResolver stops the parser from fetching external DTDs or entities that
            // the XML refers to.
            doc.XmlResolver = null;
            // Setting InnerXml parses the string at once, and malformed XML throws XmlException
            // here.
            doc.InnerXml = xml;

            // When nothing matches, xmlNode is null and reading ChildNodes throws
            // NullReferenceException. Both the Parameters and Data sections must therefore exist
            // in every InternalData passed to Execute.
            XmlNode xmlNode = doc.SelectSingleNode(xPathToLoad);
            // Child element names are ignored, and only their Key and Value attributes count.
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                // A child without the Key or Value attribute makes the attribute indexer return
                // null, so reading .Value throws. A repeated key makes Dictionary.Add throw
                // ArgumentException.
                var key = childNode.Attributes[EXTERNAL_INTEGRATION_ITEM_KEY].Value;
                var value = childNode.Attributes[EXTERNAL_INTEGRATION_ITEM_VALUE].Value;
                dictionary.Add(key, value);
            }
            return dictionary;
        }
    }
}
