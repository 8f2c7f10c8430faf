// Stands in for the platform common library's AggregationList: a serializable list of identifiers.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
    [Serializable]
    public class AggregationList : List<string>
    {
    }
}
