using System;
using System.Collections;
using System.Collections.Generic;

namespace MimeTec.JSON
{
    public class JavaScriptObject : Dictionary<string, object> {
        /// <summary>
        /// Hides the Dictionary indexer so a missing key reads as null. Through a Dictionary-typed
        /// reference, a missing key still throws.
        /// </summary>
        public new object this[string key] {
            get {
                Object value;
                if (this.TryGetValue(key, out value)) {
                    return value;
                }
                return null;
            }
            set {
                base[key] = value;
            }
        }
    }
    public class JavaScriptArray : ArrayList {
    }
}
