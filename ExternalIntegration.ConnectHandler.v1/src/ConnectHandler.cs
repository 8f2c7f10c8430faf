/*
 * Completes the response for a Connect operation from the outcome of an integration call.
 * HandleResult turns the result's operation name into a ConnectOperationEnum value and sends it to
 * the handler for that operation. Each handler takes the response object already on
 * result.Integration.ResponseConnect, or a new one when that is null. It copies the success flag,
 * stack trace and any error details onto it and stores it on result.ResponseConnect, so callers
 * read the outcome from the result they passed in. Operations without a case of their own go to a
 * generic handler, which builds a failure response naming the operation when no response exists.
 */
using ExternalIntegration.ExternalIntegratorHelper.Connect.ConnectEnums;
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using AlneDex.ExternalIntegration.Entities.Connect.BusinessTransactions;
using System;
using System.Collections.Generic;

namespace ExternalIntegration.ConnectHandler.v1
{
    /// <summary>
    /// Serves as both the result handler and the result-message provider for Connect operations; it
    /// keeps only the caller context set through SetInitialData.
    /// </summary>
    public sealed class ConnectHandler : IIntegrationResultHandler, IResultMessages
    {
        /// <summary>
        /// Caller context, set together by SetInitialData; the marketplace argument is kept here.
        /// </summary>
        private String marketplaceLocation;
        private String userCode;
        private String companyCode;
        private String data;

        /// <summary>
        /// Stores the four arguments as given, with no checks; a later call replaces all four
        /// values.
        /// </summary>
        public void SetInitialData(String userCode, String companyCode, String marketplace, String data)
        {
            this.userCode = userCode;
            this.companyCode = companyCode;
            this.marketplaceLocation = marketplace;
            this.data = data;
        }
        /// <summary>
        /// Returns nothing; its only effect is that result.ResponseConnect holds a typed output
        /// object.
        /// </summary>
        public void HandleResult(IIntegrationResultHandlerIntegrationResult result)
        {
            var operationName = result.Item.OperationUniqueName;
            // Enum.Parse is case-sensitive here and throws for a null name or one that matches no
            // member, so such names never reach the default branch. For example, "GetOffers"
            // parses to GetOffers and goes to HandleGetOffers. Enum.Parse also accepts numeric
            // strings, so "999" yields an undefined value that falls to default.
            var operation = (ConnectOperationEnum)Enum.Parse(typeof(ConnectOperationEnum), operationName);

            switch (operation)
            {
                case ConnectOperationEnum.GetProcedureState:
                    this.HandleGetProcedureState(result);
                    break;

                case ConnectOperationEnum.GetProcurementContracts:
                    this.HandleGetProcurementContracts(result);
                    break;

                case ConnectOperationEnum.CreateProcedure:
                    this.HandleCreateProcedure(result);
                    break;

                case ConnectOperationEnum.GetAwards:
                    HandleGetAwards(result);
                    break;

                case ConnectOperationEnum.GetOffers:
                    HandleGetOffers(result);
                    break;

                case ConnectOperationEnum.GetOfferDetails:
                    HandleGetOfferDetails(result);
                    break;

                case ConnectOperationEnum.GetMessages:
                    HandleGetMessages(result);
                    break;

                case ConnectOperationEnum.GetInboxDetails:
                    HandleGetInboxDetails(result);
                    break;

                case ConnectOperationEnum.GetProcedureRequestInfo:
                    HandleGetProcedureRequestInfo(result);
                    break;

                case ConnectOperationEnum.DownloadDocument:
                    HandleDownloadDocument(result);
                    break;
                case ConnectOperationEnum.DownloadSignature:
                    HandleDownloadSignature(result);
                    break;
                case ConnectOperationEnum.UploadDocument:
                    HandleUploadDocument(result);
                    break;

                // The plural GetProceduresRequestInfo goes to the list handler, whose output type
                // is different from the one used by the singular GetProcedureRequestInfo case
                // above.
                case ConnectOperationEnum.GetProceduresRequestInfo:
                    HandleGetProceduresRequestsInfoList(result);
                    break;

                // Reached for enum members with no case above and for undefined numeric values
                // that Enum.Parse accepted.
                default:
                    this.HandleDefaultResult(result, operation);
                    break;
            }
        }

        public List<ResultMessage> GetResultMessages(IIntegrationResultHandlerIntegrationResult integrationResult)
        {
            // Throws for every input, so nothing that calls through IResultMessages gets a message
            // list from this class.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Fallback for operations without a typed handler; it works only with the generic
        /// BusinessTransactionExternalIntegrationOutput, never a specific subtype.
        /// </summary>
        private void HandleDefaultResult(IIntegrationResultHandlerIntegrationResult result, ConnectOperationEnum operation)
        {
            //when we have and error here and the response is null we setup a new response
            if(result.Integration.ResponseConnect is BusinessTransactionExternalIntegrationOutput)
            {
                // The is test above is false for null and for unrelated types, so this cast cannot
                // throw; subclasses of the output type also pass and keep their runtime type.
                var output = (BusinessTransactionExternalIntegrationOutput)result.Integration.ResponseConnect;

                output.Success = result.Success;
                output.StackTrace = result.StackTrace;

                // When no error details exist, ErrorCode and both message fields keep whatever the
                // response object already held.
                if(result.ErrorMessagesConnect != null)
                {
                    output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                    output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                    output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
                }

                // The same object is modified in place, so result.Integration.ResponseConnect sees
                // these changes too.
                result.ResponseConnect = output;
            }


            // Checks result.ResponseConnect, not the integration's response. It is still null when
            // the integration response was null or of another type and nothing set it before.
            if (result.ResponseConnect == null)
            {
                var responseEx = new BusinessTransactionExternalIntegrationOutput();
                responseEx.Success = false;
                responseEx.ErrorCode = ExternalIntegrationErrorCodes.Error;
                // For example, an operation Foo with no handler and no response gives "Unable to
                // find Handler for result Foo". For an undefined numeric value Enum.GetName
                // returns null, and the interpolation leaves the name empty.
                responseEx.StackTrace = $"Unable to find Handler for result {Enum.GetName(typeof(ConnectOperationEnum), operation)}";
                result.ResponseConnect = responseEx;
            }
        }

        /// <summary>
        /// Sets the pattern every typed handler below follows. The explicit cast throws
        /// InvalidCastException if the integration response is a non-null object of another type. A
        /// null response passes the cast and is replaced by a new, empty output.
        /// </summary>
        private void HandleGetProcurementContracts(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetProcurementContractsBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetProcurementContractsBusinessTransactionOuput();

            // Both fields are always overwritten, even with false or null, so values already on
            // the response are lost.
            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            // Error fields are copied only when error details exist; otherwise earlier values
            // stay.
            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            // When the integration response was non-null, this is that same object, now updated.
            // When it was null, only result.ResponseConnect receives the new instance and the
            // integration's property stays null.
            result.ResponseConnect = output;
        }


        /// <summary>
        /// Same cast, create-if-null and copy steps as HandleGetProcurementContracts, using the
        /// create-procedure output type.
        /// </summary>
        private void HandleCreateProcedure(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (CreateProcedureBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new CreateProcedureBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the procedure-state output type; a response of any other non-null type
        /// makes the cast throw.
        /// </summary>
        private void HandleGetProcedureState(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetProcedureStateBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetProcedureStateBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the awards output type.
        /// </summary>
        private void HandleGetAwards(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetAwardsBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetAwardsBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the GetOfferDetails operation, whose output type name is singular
        /// (GetOfferDetail).
        /// </summary>
        private void HandleGetOfferDetails(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetOfferDetailBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetOfferDetailBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the offers output type.
        /// </summary>
        private void HandleGetOffers(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetOffersBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetOffersBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the messages output type.
        /// </summary>
        private void HandleGetMessages(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetMessagesBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetMessagesBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// GetInboxDetails is handled with the procedure inbox-details output type; otherwise the
        /// steps match the handlers above.
        /// </summary>
        private void HandleGetInboxDetails(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetProcedureInboxDetailsBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetProcedureInboxDetailsBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for a single procedure request, using the singular request-info output type.
        /// </summary>
        private void HandleGetProcedureRequestInfo(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetProcedureRequestInfoBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetProcedureRequestInfoBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the request-info list, using
        /// GetProcedureRequestsInfoBusinessTransactionOuput, which differs from the singular type
        /// above only by the plural in its name.
        /// </summary>
        private void HandleGetProceduresRequestsInfoList(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (GetProcedureRequestsInfoBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new GetProcedureRequestsInfoBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }
        /// <summary>
        /// The file-transfer outputs come from the ConnectFiles namespace, which the using
        /// directives do not import, so their types are written in full here and in the two
        /// handlers below.
        /// </summary>
        private void HandleDownloadDocument(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions.DownloadDocumentBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions.DownloadDocumentBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the signature-download output type.
        /// </summary>
        private void HandleDownloadSignature(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions.DownloadSignatureBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions.DownloadSignatureBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }

        /// <summary>
        /// Same steps for the document-upload output type, the last operation with a handler of its
        /// own.
        /// </summary>
        private void HandleUploadDocument(IIntegrationResultHandlerIntegrationResult result)
        {
            var output = (AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions.UploadDocumentBusinessTransactionOuput)result.Integration.ResponseConnect;
            if (output == null)
                output = new AlneDex.ExternalIntegration.Entities.ConnectFiles.BusinessTransactions.UploadDocumentBusinessTransactionOuput();

            output.Success = result.Success;
            output.StackTrace = result.StackTrace;

            if (result.ErrorMessagesConnect != null)
            {
                output.ErrorCode = result.ErrorMessagesConnect.ErrorType;
                output.ErrorMessages = result.ErrorMessagesConnect.ErrorMessages;
                output.ErrorMessagesAdittional = result.ErrorMessagesConnect.AdditionalErrorMessages;
            }

            result.ResponseConnect = output;
        }
    }
}
