using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// Texts of the user interface in the current language, from XAppResources.
    /// </summary>
    public static class P2Translator
    {
        private static readonly Dictionary<string, Dictionary<string, string>> resources = new Dictionary<string, Dictionary<string, string>>();
        private static CultureInfo culture;

        public static CultureInfo Culture
        {
            get { return culture ?? Thread.CurrentThread.CurrentUICulture; }
            set { culture = value; }
        }

        /// <summary>
        /// The two-letter language with its first letter upper-case: "En", "De", "Ar".
        /// </summary>
        public static string CultureLanguageFU
        {
            get
            {
                string language = Culture.TwoLetterISOLanguageName;
                return language.Substring(0, 1).ToUpperInvariant() + language.Substring(1);
            }
        }

        /// <summary>
        /// The text of key in the current language; the key itself where none is stored.
        /// </summary>
        public static string GetResource(string key)
        {
            if (key == null)
                return null;
            string text;
            return Texts(CultureLanguageFU).TryGetValue(key, out text) && text != null ? text : key;
        }

        private static Dictionary<string, string> Texts(string language)
        {
            Dictionary<string, string> texts;
            lock (resources)
            {
                if (resources.TryGetValue(language, out texts))
                    return texts;
                texts = new Dictionary<string, string>();
                resources[language] = texts;
                try
                {
                    string ent = ConfigurationSetUp.GetEntConnectionString("Security", Properties.Settings.Default.EntityResourcesSecurity);
                    using (var db = new SecurityDataClassesDataContext(ent))
                        foreach (XAppResources row in db.XAppResources.Where(r => r.ResourceLanguage == language))
                            texts[row.ResourceName] = row.ResourceText;
                }
                catch (Exception ex)
                {
                    P2ExceptionHandler.LogException(ex, "P2Translator.GetResource");
                }
            }
            return texts;
        }
    }
}
