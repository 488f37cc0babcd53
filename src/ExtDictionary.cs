using System.Collections.Generic;

namespace ObdeVik
{
    public static class ExtDictionary
    {
        /// <summary>
        /// The value of key, or "" when the key is missing.
        /// </summary>
        public static string GetValue(this Dictionary<string, string> dic, string key)
        {
            string value;
            if (dic.TryGetValue(key, out value) && value != null)
                return value;
            return "";
        }
    }
}
