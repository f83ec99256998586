using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Language and region of the application. Labels come from Resource_Labels in the culture
    /// chosen by SetLang; the language and region are the settings ctrlPred writes.
    /// </summary>
    public static class LangManager
    {
        /// <summary>
        /// The label in the chosen language, or null when the key is unknown.
        /// </summary>
        public static string GetLabel(string key)
        {
            return Resource_Labels.ResourceManager.GetString(key, Resource_Labels.Culture);
        }

        /// <summary>
        /// The neutral (English) label, whatever the chosen language.
        /// </summary>
        public static string GetDefaultLabel(string key)
        {
            return Resource_Labels.ResourceManager.GetString(key, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The neutral name of the region setting ("Global", "Uruguay", "USA"), as the REGION
        /// entries of the update lists give it.
        /// </summary>
        public static string GetRegion()
        {
            return GetDefaultLabel("Update_" + Settings.Default.Application_Region);
        }

        /// <summary>
        /// True when the region setting is one of the American regions (Uruguay, USA).
        /// </summary>
        public static bool IsAmerica()
        {
            return Settings.Default.Application_Region != Region_code.Region_Global;
        }

        /// <summary>
        /// True when SoftwareVersion.txt in path, written by the previous run, is missing or holds
        /// another version than this one.
        /// </summary>
        public static bool IsNewInstall(string path)
        {
            string file = path + "\\SoftwareVersion.txt";
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 7);
            return !File.Exists(file) || File.ReadAllText(file).Trim() != version;
        }

        /// <summary>
        /// Sets the language of the labels and of the forms' resources, e.g. "EN", "ES", "FR".
        /// </summary>
        public static void SetLang(string lang)
        {
            CultureInfo culture = new CultureInfo(lang.ToLowerInvariant());
            Thread.CurrentThread.CurrentUICulture = culture;
            Resource_Labels.Culture = culture;
        }

        /// <summary>
        /// Makes the language chosen in the parameters panel the stored one and sets it.
        /// </summary>
        public static void SetNewLang()
        {
            Settings.Default.Application_Lang_Short = Settings.Default.New_Application_Lang;
            Settings.Default.New_Application_Lang = "";
            Settings.Default.Save();
            SetLang(Settings.Default.Application_Lang_Short);
        }

        /// <summary>
        /// The language code ("EN", "ES", ...) of a language name as the language list shows it,
        /// in its own language or in English; "" when no language has that name.
        /// </summary>
        public static string NativeLang(string language)
        {
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (string.Equals(culture.NativeName, language, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(culture.EnglishName, language, StringComparison.OrdinalIgnoreCase))
                    return culture.TwoLetterISOLanguageName.ToUpperInvariant();
            }
            return "";
        }
    }
}
