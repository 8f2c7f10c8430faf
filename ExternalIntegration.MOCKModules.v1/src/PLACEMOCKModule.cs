/*
 * Answers PLACE integration requests with fixed results and calls no remote service. Execute reads
 * the operation name from the item, parses it into PLACEOperationEnum and passes the item to the
 * private handler for that operation. Each handler builds a new result, sets the ResultCode and
 * ResultCodeDescription entries to "OK" and marks it successful. Callers that read those entries
 * through the public constants therefore see a success. The class holds no fields, so calls share
 * no state and can come in any order.
 */
using System;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.MOCKModules.v1
{
    /// <summary>
    /// Module provides mock access to platform integration methods for PLACE database integration.
    /// </summary>
    public sealed class PLACEMOCKModule : IModule
    {
        /// <summary>
        /// PLACE operations, redefined to be as close as possible to webservice names
        /// </summary>
        public enum PLACEOperationEnum
        {
            /// <summary>
            /// Member names must match the OperationUniqueName strings exactly, including case,
            /// because Execute resolves them with Enum.Parse. Renaming a member changes which
            /// request names are accepted. Members also take implicit values from 0 in declaration
            /// order, which matters when the name arrives as a number.
            /// </summary>
            publishContractNotice,
            publishPriorInformationNotice,
            publishContractAwardNotice,
            publishCallForTenders,
            getExpedientState,
            publishGeneralContractDocument,
            CancelNotice,
            CancelGeneralDocument,
            getBuyerProfileData,
            getExpedientStateFull,
            validateCODICE,
            viewCODICE
        }

        /// <summary>
        /// Code constant for receiving successful result.
        /// </summary>
        public const string RESULT_OK = "OK";
        /// <summary>
        /// Code constant for receiving result code from result dictionary.
        /// </summary>
        public const string RESULT_CODE = "ResultCode";
        /// <summary>
        /// Code constant for receiving result code description from result dictionary.
        /// </summary>
        public const string RESULT_CODE_DESCRIPTION = "ResultCodeDescription";


        /// <summary>
        /// Entry point to executing methods in integration module.
        /// </summary>
        /// <param name="item">Instance of class PlatformExternalItem describing published entity.</param>
        /// <param name="settings">Instance of class ExternalIntegrationSettings containing application settings defined in database.</param>
        /// <returns>Instance of class IntegrationResult containing result values.</returns>
        public IModuleIntegrationResult Execute(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            // Kept for operations the switch does not handle, which get a message on it; every
            // handled case replaces it.
            IModuleIntegrationResult result = new IntegrationResult();

            // The name is passed to Enum.Parse unchanged. A null name throws
            // ArgumentNullException, and a name that matches no member throws ArgumentException.
            // For example, "publishcontractnotice" in lower case fails this way, and neither case
            // produces an error result.
            string opName = item.OperationUniqueName;

            // Enum.Parse also accepts numeric text. "3" selects publishCallForTenders, the fourth
            // member. An out-of-range number such as "99" gives an undefined value, which falls to
            // the default branch with the message "The operation 99 was not expected."
            PLACEOperationEnum operationType = (PLACEOperationEnum)Enum.Parse(typeof(PLACEOperationEnum), opName);
            // Members with no case below (publishPriorInformationNotice, getExpedientState) reach
            // the default branch and come back as a failed result with a message.
            switch (operationType)
            {
                case PLACEOperationEnum.publishContractNotice:
                    result = PushRequest(item);
                    break;
                case PLACEOperationEnum.publishCallForTenders:
                    result = PushCallForTenders(item, settings);
                    break;
                case PLACEOperationEnum.publishContractAwardNotice:
                    result = PushContract(item, settings);
                    break;
                case PLACEOperationEnum.publishGeneralContractDocument:
                    result = PushGeneralContractDocument(item, settings);
                    break;
                case PLACEOperationEnum.CancelNotice:
                    // CancelNotice gets the external identifier as its own argument, even though
                    // the item it came from is also passed.
                    var externalId = item.ExternalIdentifier;
                    result = CancelNotice(externalId, item, settings);
                    break;
                case PLACEOperationEnum.CancelGeneralDocument:
                    result = CancelGeneralDocument(item, settings);
                    break;
                case PLACEOperationEnum.getBuyerProfileData:
                    result = GetBuyerProfileData(item, settings);
                    break;
                case PLACEOperationEnum.getExpedientStateFull:
                    result = GetExpedientStateFull(item, settings);
                    break;
                case PLACEOperationEnum.validateCODICE:
                    result = ValidateCODICE(item, settings);
                    break;
                case PLACEOperationEnum.viewCODICE:
                    result = ViewCODICE(item, settings);
                    break;
                default:
                    // Only ErrorMessage is set here. The result has neither of the ResultCode
                    // entries that every handler adds.
                    result.ErrorMessage = string.Format("The operation {0} was not expected.", operationType);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Handler for publishContractNotice, and the only handler that takes just the item. It
        /// returns a new result with both result entries set to "OK" and Success true.
        /// </summary>
        private IModuleIntegrationResult PushRequest(PlatformExternalItem item)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            // Each handler adds these two keys once, to a result it has just created, so they
            // never collide within one result.
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }


        /// <summary>
        /// Handler for publishCallForTenders. It produces the same two "OK" entries and success
        /// flag as every other handler, so a caller cannot tell operations apart by the result
        /// contents.
        /// </summary>
        private IModuleIntegrationResult PushCallForTenders(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for publishContractAwardNotice. Whatever the item holds, the outcome is a
        /// success with ResultCode and ResultCodeDescription both "OK".
        /// </summary>
        private IModuleIntegrationResult PushContract(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for publishGeneralContractDocument. It returns the same canned success as the
        /// other publish handlers.
        /// </summary>
        private IModuleIntegrationResult PushGeneralContractDocument(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }


        /// <summary>
        /// Handler for CancelNotice. It reports the cancellation as successful with the two "OK"
        /// entries, whatever externalId holds.
        /// </summary>
        private IModuleIntegrationResult CancelNotice(string externalId, PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for CancelGeneralDocument. Like CancelNotice, it returns an unconditional
        /// success.
        /// </summary>
        private IModuleIntegrationResult CancelGeneralDocument(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for getBuyerProfileData. The result has no profile fields, only the two "OK"
        /// entries, so callers that expect profile values in Data will not find them.
        /// </summary>
        private IModuleIntegrationResult GetBuyerProfileData(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for getExpedientStateFull. It reports no state details, only ResultCode and
        /// ResultCodeDescription set to "OK".
        /// </summary>
        private IModuleIntegrationResult GetExpedientStateFull(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for viewCODICE. The result carries no document view, only the success entries.
        /// </summary>
        private IModuleIntegrationResult ViewCODICE(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// Handler for validateCODICE. It reports success unconditionally, so every submitted
        /// document is treated as valid.
        /// </summary>
        private IModuleIntegrationResult ValidateCODICE(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result = new IntegrationResult();
            result.Data.Add(RESULT_CODE, RESULT_OK);
            result.Data.Add(RESULT_CODE_DESCRIPTION, RESULT_OK);
            result.Success = true;
            return result;
        }

    }
}
