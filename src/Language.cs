namespace MimeTec.Dragon
{
    using System.Collections;
    using System.Runtime.CompilerServices;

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
        /// The list argument is optional and defaults to null, so callers may pass only the first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getLiteral(string d, ArrayList h = null) 
        {
            return default(string);
        }
    }
}
