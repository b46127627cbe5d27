using MimeTec.JSON;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// The row half of BInfoLib: decode hands each cell of a row to ValueToRef, then
    /// RefToJsonValue stores the row under the text of its first column.
    /// </summary>
    public partial class BInfoLib
    {
        public int minLevel;
        public int maxLevel;
        public string targetName;

        /// <summary>
        /// Column names given to decode, in column order.
        /// </summary>
        private System.Collections.IList refNames;

        private JavaScriptObject refRow = new JavaScriptObject();

        public void setTargetName(string name)
        {
            targetName = name;
        }

        /// <summary>
        /// A cell holding one value is stored as that value, a longer cell as its list.
        /// </summary>
        protected bool ValueToRef(System.Collections.IList cell, int column)
        {
            if (refNames == null || column >= refNames.Count)
                return false;
            refRow[refNames[column].decodeStr()] = cell.Count == 1 ? cell[0] : cell;
            return true;
        }

        protected void RefToJsonValue(System.Collections.IList lastCell)
        {
            jsonObject.put(refRow.getString(refNames[0].decodeStr()), refRow);
            refRow.putEmpty();
        }
    }
}
