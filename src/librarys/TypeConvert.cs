using System;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// Reads a table cell, whether it came as text (TableReader) or as a JSON value.
    /// </summary>
    public static class TypeConvert
    {
        /// <summary>
        /// A null or empty cell gives 0; text must hold a whole number.
        /// </summary>
        public static int parseInt(object d)
        {
            if (d == null || d as string == "")
                return 0;
            return Convert.ToInt32(d);
        }

        /// <summary>
        /// A null cell gives null.
        /// </summary>
        public static string parseString(object d)
        {
            return d == null ? null : Convert.ToString(d);
        }
    }

    public static class DecodeExtensions
    {
        public static int decodeInt(this object d)
        {
            return TypeConvert.parseInt(d);
        }

        public static string decodeStr(this object d)
        {
            return TypeConvert.parseString(d);
        }

        /// <summary>
        /// A cell that is a list comes back as it is; any other cell as a list of itself.
        /// </summary>
        public static IList decodeList(this object d)
        {
            IList list = d as IList;
            if (list != null)
                return list;
            return new ArrayList { d };
        }
    }
}
