/*
 * Keeps one shared table of UI languages, each pairing a resource manager with a flag icon file
 * name, and resolves translation keys against the active language. The constructor fills the
 * table, then takes the saved option language or, if none is saved, the OS two-letter UI language,
 * and passes it through Change. Change keeps unknown codes out of Current by falling back to
 * es_MX. Translate reads the active language's resource manager and, on a miss, retries once
 * against es_MX before returning the key itself.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using GarneLia.Models;
using GarneLia.Resources.Languages;
using GarneLia.Services.OptionsProperties;
namespace GarneLia {
    public class LanguageService : ILanguageService{

        private static LanguageService _instance;

        private IOptionsProperties Options { get; set; }
        public string Current { get; private set; }
        public string SystemLanguage { get; private set; }
        /// <summary>
        /// Language code to entry; each entry holds a "resourceManager" and an "icon" value, both
        /// read by key elsewhere in this class.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> Available { get; } = new Dictionary<string, Dictionary<string, object>> ();
        private string DefaultLanguage { get; } = "es_MX";

        public LanguageService () {
            this.LoadLanguages ();
            this.Current = this.DefaultLanguage;
            // This yields two-letter codes such as "en", which is why LoadLanguages also registers
            // "es", "en" and "pt".
            this.SystemLanguage = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            this.Options = OptionsProperties.Instance;
            if (!string.IsNullOrEmpty (this.Options.Language)) {
                this.Current = this.Options.Language;
            } else {
                this.Current = this.SystemLanguage;
            }

            // Change replaces any code missing from Available with es_MX, so a system language of
            // "fr" ends up as es_MX.
            this.Change (this.Current);
        }

        public static LanguageService Instance {
            get {
                // Created on first access and reused after that.
                return _instance == null ? _instance = new LanguageService () : _instance;
            }
        }

        public string Icon {
            get {
                object result = null;
                // Gives the icon file name of the active language, such as "US.png" for en_US or
                // en.
                this.CurrentDictionary ().TryGetValue ("icon", out result);
                return (string) result;
            }
        }
        /// <summary>
        /// The setters discard assignments, so these always return the fixed codes that Change
        /// accepts.
        /// </summary>
        public string ES { get { return "es_MX"; } set { } }
        public string EN { get { return "en_US"; } set { } }
        public string PT { get { return "pt_BR"; } set { } }
        public string Translate (string key, bool fallback = false) {
            object result = null;
            Dictionary<string, object> dictCurrent = null;
            string value = "";
            // The fallback pass always uses es_MX, whatever the current language is.
            string compare = fallback ? DefaultLanguage : this.Current;

            if (this.Available.TryGetValue (compare, out dictCurrent)) {
                dictCurrent.TryGetValue ("resourceManager", out result);
                value = ((ResourceManager) result).GetString (key);
                // For example, with Current en_US and a key missing there, the second call
                // searches es_MX. If the key is missing there too, the key itself is returned. An
                // empty string is returned only when the looked-up code has no entry.
                if (string.IsNullOrEmpty (value)) {
                    if (!fallback) {
                        value = this.Translate (key, true);
                    } else {
                        value = key;
                    }
                }
            }

            return value;
        }

        public string _ (string key) {
            return this.Translate (key);
        }

        private Dictionary<string, object> CurrentDictionary () {
            Dictionary<string, object> value;

            if (this.Available.TryGetValue (this.Current, out value)) {
                return value;
            }

            return null;
        }

        /// <summary>
        /// Returns true only for a registered code; otherwise it resets Current to es_MX and
        /// returns false.
        /// </summary>
        public bool Change (string Language) {

            bool value = false;

            if (this.Available.ContainsKey (Language)) {
                this.Current = Language;
                value = true;
                return value;
            } else {
                this.Current = this.DefaultLanguage;
                return value;
            }

        }

        private void LoadLanguages () {

            this.Available.Add ("es_MX", new Dictionary<string, object> () {
                { "resourceManager",es_MX.ResourceManager },
                { "icon","ES.png" }
            });

            this.Available.Add ("en_US", new Dictionary<string, object> () {
                { "resourceManager",en_US.ResourceManager },
                { "icon","US.png" }
            });

            this.Available.Add ("pt_BR", new Dictionary<string, object> () {
                { "resourceManager",pt_BR.ResourceManager },
                { "icon","PT.png" }
            });

            // Two-letter aliases share the same resource managers and icons as the full codes, so
            // the system language can match them.
            this.Available.Add ("es", new Dictionary<string, object> () {
                { "resourceManager",es_MX.ResourceManager },
                { "icon","ES.png" }
            });

            this.Available.Add ("en", new Dictionary<string, object> () {
                { "resourceManager",en_US.ResourceManager },
                { "icon","US.png" }
            });

            this.Available.Add ("pt", new Dictionary<string, object> () {
                { "resourceManager",pt_BR.ResourceManager },
                { "icon","PT.png" }
            });

        }
    }
}
