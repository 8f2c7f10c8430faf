// Stands in for the platform common library's ParseString attribute: it holds the text that an
// enum member is parsed from and written as.
using System;

namespace Vortal.CommonLibrary.Common
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ParseStringAttribute : Attribute
    {
        public ParseStringAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
