/*
 * Tags an enum member with a short text code (the printer models of PrinterDriverEnum, the reserved
 * words of PrinterReservedEnum).
 */
using System;

namespace Norvabex.Com.Print
{
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        private readonly string _value;

        public StringValueAttribute(string value)
        {
            _value = value;
        }

        public string StringValue
        {
            get { return _value; }
        }
    }
}
