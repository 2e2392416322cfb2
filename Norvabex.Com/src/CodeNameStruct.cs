/*
 * Pairs a code with one or more names and converts to and from a single separator-joined string.
 */
using System;
using System.Linq;
using Norvabex.Com.Data;

namespace Norvabex.Com
{
    [Serializable]
    public class CodeNameStruct
    {
        public string Code = "";
        public string[] Name;

        public CodeNameStruct() { }

        /// <summary>
        /// Example: "A1|Apple|Red" with '|' gives Code "A1" and Name ["Apple","Red"]; an empty
        /// string gives Code "" and an empty Name.
        /// </summary>
        public CodeNameStruct(string codename, char sep)
        {
            string[] items = codename.Split(sep);
            Name = new string[items.Length - 1];
            Code = items[0];
            for (int ii = 1; ii < items.Length; ii++)
                Name[ii - 1] = items[ii];
        }

        public CodeNameStruct(string code, params string[] values)
        {
            Code = code;
            Name = new string[values.Length];
            for (int ii = 0; ii < values.Length; ii++)
            {
                Name[ii] = values[ii];
            }
        }

        /// <summary>
        /// Reverses the split constructor, but a name containing sep will not split back the same.
        /// Name must be non-null, so set it after using the parameterless constructor.
        /// </summary>
        public string ToStringSet(char sep)
        {
            return Code + sep + String.Join(sep.ToString(), Name);
        }
    }
}
