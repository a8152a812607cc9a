namespace GarneLia {
    /// <summary>
    /// Texts of the current language, through LanguageService.Instance.
    /// </summary>
    public static class AppResources {

        public static string _ (string key) {
            return LanguageService.Instance._ (key);
        }

        public static string cancel { get { return _ ("cancel"); } }
        public static string correo { get { return _ ("correo"); } }
        public static string guardar { get { return _ ("guardar"); } }
    }
}
