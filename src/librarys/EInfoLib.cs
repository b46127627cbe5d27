/*
 * Turns row-and-column table data into a lookup of rows keyed by each row's lineID value, and
 * answers queries on one row at a time. A subclass calls decode once with its column names before
 * any lookup. getLine and getInfoByLineID then read the shared _lines map, converting the int id
 * to a string so it matches the keys decode stored.
 */
using MimeTec.JSON;
using System;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class EInfoLib
    {
        public EInfoLib()
        {
        }

        /// <summary>
        /// Rebuilds _lines from scratch on each call. The j-th value of a row is named by
        /// headers[j], so a row must not hold more values than there are headers. Rows with the
        /// same lineID overwrite each other, and the last one wins.
        /// </summary>
        protected void decode(IList rows, IList headers)
        {
            int i = 0;
            int count = rows.Count;
            this._lines = new JavaScriptObject();
            while (i < count)
            {
                ArrayList values = (ArrayList)rows[i];
                JavaScriptObject row = new JavaScriptObject();
                int j = 0;
                int valueCount = values.Count;
                while (j < valueCount)
                {
                    row[Convert.ToString(headers[j])] = values[j];
                    j++;
                }
                this._lines[Convert.ToString(row["lineID"])] = row;
                i++;
            }
        }

        public ArrayList getInfoByLineID(int lineId, params string[] _args)
        {
            JavaScriptObject line = (JavaScriptObject)this._lines[Convert.ToString(lineId)];
            if (line == null)
            {
                return null;
            }
            ArrayList result = new ArrayList();
            int i = 0;
            int count = _args.Length;
            while (i < count)
            {
                result.Add(line[_args[i]]);
                i++;
            }
            return result;
        }

        public JavaScriptObject getLine(int lineId)
        {
            return (JavaScriptObject)this._lines[Convert.ToString(lineId)];
        }

        private JavaScriptObject _lines;
    }
}
