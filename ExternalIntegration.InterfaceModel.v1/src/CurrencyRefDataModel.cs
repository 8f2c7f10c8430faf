/*
 * Data contract with no members, so it serializes with no content.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract]
    [Serializable]
    public class CurrencyRefDataModel
    {
    }
}
