// Replaces the platform common library's CustomList: a serializable list.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Collections
{
    [Serializable]
    public class CustomList<T> : List<T>
    {
    }
}
