using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;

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

        /// <summary>
        /// Shared object the libraries fill row by row; put stores a copy as JSON text, so the
        /// same object can be emptied and filled again.
        /// </summary>
        public static JavaScriptObject Instance { get; } = new JavaScriptObject();

        public JavaScriptObject putEmpty() {
            this.Clear();
            return this;
        }

        /// <summary>
        /// Stores value as its JSON text; getString gives that text back and DecodeJSON reads it.
        /// </summary>
        public void put(string key, object value) {
            base[key] = JsonMapper.ToJson(value);
        }

        /// <summary>
        /// The value under key as text, or null for a missing key or a null value.
        /// </summary>
        public string getString(string key) {
            object value = this[key];
            return value == null ? null : Convert.ToString(value);
        }

        public JavaScriptObject DecodeJSON(string text) {
            return (JavaScriptObject)ParseJSON(text);
        }

        /// <summary>
        /// The values under keys, in the order of keys.
        /// </summary>
        public ArrayList convert(string[] keys) {
            ArrayList values = new ArrayList();
            foreach (string key in keys) {
                values.Add(this[key]);
            }
            return values;
        }

        /// <summary>
        /// JSON text to JavaScriptObject / JavaScriptArray / int, long, double, string, bool.
        /// </summary>
        internal static object ParseJSON(string text) {
            return FromJsonData(JsonMapper.ToObject(text));
        }

        private static object FromJsonData(JsonData d) {
            if (d == null) {
                return null;
            }
            if (d.IsObject) {
                JavaScriptObject o = new JavaScriptObject();
                foreach (string key in d.Keys) {
                    o[key] = FromJsonData(d[key]);
                }
                return o;
            }
            if (d.IsArray) {
                JavaScriptArray a = new JavaScriptArray();
                for (int i = 0; i < d.Count; i++) {
                    a.Add(FromJsonData(d[i]));
                }
                return a;
            }
            if (d.IsString) return (string)d;
            if (d.IsInt) return (int)d;
            if (d.IsLong) return (long)d;
            if (d.IsDouble) return (double)d;
            if (d.IsBoolean) return (bool)d;
            return null;
        }
    }
    public class JavaScriptArray : ArrayList {
    }
}
