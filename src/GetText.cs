/*
 * Looks up strings by key in a JSON-decoded table, reachable through a static accessor that tracks
 * the most recently built instance.
 */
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

        /// <summary>
        /// The table given last is the one ins answers from.
        /// </summary>
        public GetText(JavaScriptObject textobj) {
                this.textObj = textobj;
                instance = this;
        }
        private JavaScriptObject textObj;
        public string this[string key]
        {
            get
            {
                // A missing key yields null; a non-string value makes the cast throw.
                return (string)this.textObj[key];
            }
        }
    }
}
