using System;
using System.Globalization;
using System.Threading;

namespace synoRix
{
    /// <summary>
    /// The ten languages of the language list, in the order of its entries and flags.
    /// </summary>
    public class Languages
    {
        private static readonly Languages instance = new Languages();
        private static readonly string[] sCultures = { "en-US", "fr-FR", "de-DE", "es-ES", "pt-PT", "it-IT", "tr-TR", "ru-RU", "nl-NL", "sv-SE" };

        public string[] CountryStrings = { "English", "Français", "Deutsch", "Español", "Português", "Italiano", "Türkçe", "Русский", "Nederlands", "Svenska" };
        public int LanguageIndex = 0;

        public static Languages Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Switches the UI thread to the culture; null changes nothing.
        /// </summary>
        public void SetLanguage(string sCulture)
        {
            if (sCulture == null)
            {
                return;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(sCulture);
            LanguageIndex = Array.IndexOf(sCultures, sCulture);
        }
    }
}
