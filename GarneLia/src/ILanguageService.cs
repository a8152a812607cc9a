namespace GarneLia {
    /// <summary>
    /// What SessionService needs of the language service: the current code and a lookup.
    /// </summary>
    public interface ILanguageService {
        string Current { get; }
        string Translate (string key, bool fallback = false);
    }
}
