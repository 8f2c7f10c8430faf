// Replaces the platform common library's CustomListDataContract: the list that service data
// contracts travel in.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.SOA
{
    [Serializable]
    public class CustomListDataContract<T> : List<T>
    {
    }
}
