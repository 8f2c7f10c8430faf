// Replaces the platform common library's list data records: lists of values that a service
// request carries.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Collections
{
    [Serializable]
    public class IntListDataRecord : List<int>
    {
        public IntListDataRecord(IEnumerable<int> values) : base(values)
        {
        }
    }

    [Serializable]
    public class StringListDataRecord : List<string>
    {
        public StringListDataRecord(IEnumerable<string> values) : base(values)
        {
        }
    }
}

namespace Vortal.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class EntityIdListDataRecord : List<long>
    {
        public EntityIdListDataRecord(IEnumerable<long> values) : base(values)
        {
        }
    }
}
