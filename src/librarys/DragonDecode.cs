using System.Collections;
using MimeTec.JSON;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// Plain stand-in: the program decodes its hidden game tables here. This one decodes nothing;
    /// it takes the table as plain JSON text (an array of rows) and leaves it as it is.
    /// </summary>
    public class DragonDecode
    {
        public static readonly DragonDecode instance = new DragonDecode();

        public IList DragonToJson(string tag)
        {
            return (IList)JavaScriptObject.ParseJSON(tag);
        }
    }
}
