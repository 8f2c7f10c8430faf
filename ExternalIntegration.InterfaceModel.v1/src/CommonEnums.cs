/*
 * Holds shared enums; AcceptedBidsFormatEnum values are implicit, from Platform = 0 to
 * PriceOnlyTextFormat = 5.
 */
namespace ExternalIntegration.InterfaceModel.v1
{
    public class CommonEnums
    {

        public enum AcceptedBidsFormatEnum
        {
            Platform,
            Paper,
            Both,
            PriceOnly,
            PriceOnlyTableFormat,
            PriceOnlyTextFormat
        }
    }
}
