/*
 * Members carry no explicit values, so each is numbered from 0 by its position (GetProcedureState
 * 0, DownloadDocument 9, GetProceduresRequestInfo 12), and inserting or moving a member renumbers
 * those after it.
 */
namespace ExternalIntegration.ExternalIntegratorHelper.Connect.ConnectEnums
{
    /// <summary>
    /// The operations of the Connect API.
    /// </summary>
    public enum ConnectOperationEnum
    {
        GetProcedureState,
        GetProcurementContracts,
        CreateProcedure,
        GetAwards,
        GetOffers,
        GetOfferDetails,
        GetMessages,
        GetInboxDetails,
        GetProcedureRequestInfo,
        DownloadDocument,
        DownloadSignature,
        UploadDocument,
        GetProceduresRequestInfo
    }
}
