    /*
     * BInfoLib turns a table from the server into per-row records kept in one JSON object, keyed
     * by each row's id. The table's first line lists, comma-separated, the row position of each
     * named column. The data rows follow it. autoDecode fetches the table by tag and hands it to
     * decode. decode passes each non-null cell to ValueToRef and then each row to RefToJsonValue.
     * decodeToRef instead builds one object of a given type per cell and stores the row itself.
     * Both loops sleep briefly at intervals, and the stored rows are read back by integer id.
     */
    #region Usings
    using System;
    using System.Diagnostics;
    using MimeTec.JSON;
    using MimeTec.Dragon;
    #endregion
namespace MimeTec.Dragon.librarys
{
    #region B数据基础类
    /// <summary>
    /// 高效的管理类，将服务器传来的lin对象封装为info
    /// 并存储到JSON对象中
    /// </summary>
    public partial class BInfoLib
    {
        /// <summary>
        /// jsonObject holds the stored rows keyed by id string. count rises once per data row in
        /// both decode methods and is never reset in this code.
        /// </summary>
        private JavaScriptObject jsonObject = new JavaScriptObject(); private int count ;
       /// <summary>
        /// 用于构建数值库对象的基础类
        /// 对大的数据量可以考虑开多线程构建
        /// </summary>
        public BInfoLib()
        {

        }

        protected void decodeToRef(Type type, System.Collections.IList refData, System.Collections.IList lines)
        {


            int colCount = refData.Count;


            if (lines.Count <= 0) return;

            // Example: if refData is ["id","name"] and the header is "0,3", indexArr becomes
            // [0,3], so "name" is read from row[3].
            string[] attrNameArr = lines[0].decodeStr().Split(',');
            // If the header and the column list differ in length, a message is logged and nothing
            // is stored.
            if (attrNameArr.Length != colCount)
            {
                Debug.WriteLine("前后端配置不一致，请检查！");
                return;
            }

            int[] indexArr = new int[colCount];
            for (int k = 0; k < colCount; k++)
            {
                indexArr[k] = attrNameArr[k].decodeInt();
            }



            int jsonCount = 0;

            // Starts at 1 because lines[0] is the header.
            for (int i = 1; i < lines.Count;i++)
            {
                System.Collections.IList row = (System.Collections.IList)lines[i];
                 

                JavaScriptObject valueObject = JavaScriptObject.Instance.putEmpty(); 


                for (int k = 0; k < colCount; k++)
                {
                    int index = indexArr[k];
                    object cell = row[index]; 
                    if (cell == null)
                    {
                        valueObject[refData[k].decodeStr()] = null;
                    }
                    else
                    {
                        System.Collections.IList cellList = cell.decodeList();
                      // The decoded cell list is passed as the only constructor argument, so the
                      // type needs a constructor that accepts that list.
                      valueObject[refData[k].decodeStr()] = Activator.CreateInstance(type, new object[] {cellList});
                    }
                } 

                // jsonCount is checked before it is incremented, so after 1001 rows since the last
                // pause, the loop sleeps 30 ms before storing the next row.
                if (jsonCount > 1000)
                {
                    System.Threading.Thread.Sleep(30);
                    jsonCount = 0;
                }
                // The key is the row's "id" field as a string, which getInfoByLineID and getLine
                // look up.
                jsonObject.put(valueObject.getString("id"), valueObject);
                jsonCount++;
                count++;

            }
               

         
        }
    /// <summary>
    /// 自动解析派生
    /// </summary>
    protected void autoDecode(string tag,string stringType="自增ID")
    {
        // lin[2] supplies the column names, while the whole of lin is used as the lines, with
        // lin[0] as the header.
        System.Collections.IList lin = DragonDecode.instance.DragonToJson(tag);
        jsonObject.putEmpty();
        decode(lin[2].decodeList(), lin);
    }
    /// <summary>
    /// 按行指定分解
    /// </summary>
    protected  void decode(System.Collections.IList refData, System.Collections.IList lines)
    {
        /* 数据行数 列数 */
        int colCount = refData.Count;
        refNames = refData;

        if (lines.Count <= 0) return;

        string[] attrNameArr = lines[0].decodeStr().Split(',');
        if (attrNameArr.Length != colCount)
        {

            Debug.WriteLine("前后端配置不一致，请检查！");
            return;
        }

        int[] indexArr = new int[colCount];
        for (int k = 0; k < colCount; k++)
        {
            indexArr[k] = attrNameArr[k].decodeInt();
        }
        int jsonCount = 0;

        for (int j = 1; j < lines.Count;j++)
        {
            System.Collections.IList row = (System.Collections.IList)lines[j];
            System.Collections.IList cellList = null;
            // Counting here, before the check, makes the loop sleep 10 ms on every 21st row.
            jsonCount++;

            for (int k = 0; k < colCount; k++)
            {
                int index = indexArr[k];
                object cell = row[index];

                // Null cells are skipped and never reach ValueToRef.
                if (cell == null)
                {
                    continue;
                }
                cellList = cell.decodeList();
                // A failed cell is only logged, and the rest of the row is still processed.
                if (!ValueToRef(cellList, k))
                {
                    Debug.WriteLine("配置解析出错");
                }
            }

                if (jsonCount > 20)
                {
                    System.Threading.Thread.Sleep(10);

                    jsonCount = 0;
                }
                // cellList holds the last non-null cell of the row. It is null when every cell in the
                // row was null.
                RefToJsonValue(cellList);
                count++;

            }
          
            


    }
    /// <summary>
    /// 自动分解对象
    /// </summary>
    public System.Collections.ArrayList getInfoByLineID(int value,params string[] _args)
    {
        // The id is formatted as a decimal string to match the stored keys, and an unknown id
        // returns null.
        string line = jsonObject.getString(value.ToString());
        if (line == null) return null;
        // The stored row is parsed again and converted using _args.
        return JavaScriptObject.Instance.DecodeJSON(line).convert(_args);
    }

    public object getLine(int value) 
    {
        // Returns the stored row's raw string, or null if there is no such id.
        return jsonObject.getString(value.ToString());
    }
    public int length
    {
        get { return count; }
    }
    }
    #endregion
}
