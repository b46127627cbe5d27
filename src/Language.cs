namespace MimeTec.Dragon
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Text;

    public static class Language
    {
        private const string SPLIT_SEPARATOR = "#";
        public const string LANGUAGE_SPANISH = "es";
        public const string LANGUAGE_ENGLISH = "en";
        public const string LANGUAGE_TURKISH = "tr";
        public const string LANGUAGE_GREEK = "el";
        /// <summary>
        /// "br" is the code this client declares for Brazilian. Keep it as written wherever
        /// languages are matched.
        /// </summary>
        public const string LANGUAGE_BRASILIAN = "br";
        public const string LANGUAGE_ITALIAN = "it";
        public const string LANGUAGE_FRENCH = "fr";
        public const string LANGUAGE_GERMAN = "de";
        public const string LANGUAGE_KLINGON = "kl";

        /// <summary>
        /// The text for key from GetText.ins, each "#" in it replaced by the next entry of args:
        /// "got # of #" with [3, "gold"] gives "got 3 of gold". The list argument is optional and
        /// defaults to null, so callers may pass only the first argument. A key with no text gives
        /// the key itself.
        /// </summary>
        public static string getLiteral(string key, ArrayList args = null) 
        {
            string text = GetText.ins == null ? null : GetText.ins[key];
            if (text == null)
                return key;
            if (args == null)
                return text;
            string[] parts = text.Split(new string[] { SPLIT_SEPARATOR }, System.StringSplitOptions.None);
            StringBuilder literal = new StringBuilder(parts[0]);
            for (int i = 1; i < parts.Length; i++)
            {
                literal.Append(i - 1 < args.Count ? System.Convert.ToString(args[i - 1]) : SPLIT_SEPARATOR);
                literal.Append(parts[i]);
            }
            return literal.ToString();
        }
    }
}
