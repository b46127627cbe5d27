// Stand-in for DragonDecode, the program's helper that decrypts its own hidden game tables. It
// gets no working decoder: it takes a table as plain JSON text and leaves it as it is.
using System.Collections;
using MimeTec.JSON;

namespace MimeTec.Dragon.librarys
{
    public class DragonDecode
    {
        public static readonly DragonDecode instance = new DragonDecode();

        public IList DragonToJson(string tag)
        {
            return (IList)JavaScriptObject.ParseJSON(tag);
        }
    }
}
