using MimeTec.JSON;

namespace MimeTec.Dragon
{
    public class GetText
    {
        private static GetText instance=null;
        public static GetText ins {
            get {
                return instance;
            }
        }

        public GetText(JavaScriptObject textobj) {
                this.textObj = textobj;
        }
        private JavaScriptObject textObj;
        /// <summary>
        /// Returns null for a missing key. A value that is not a string throws
        /// InvalidCastException.
        /// </summary>
        public string this[string key]
        {
            get
            {
                return (string)this.textObj[key];
            }
        }
    }
}
