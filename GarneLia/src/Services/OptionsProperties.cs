using System;
using System.IO;
namespace GarneLia.Services.OptionsProperties {
    public interface IOptionsProperties {
        string Language { get; set; }
    }

    /// <summary>
    /// The user's options, kept in a small file in the Personal folder so they survive a restart.
    /// </summary>
    public class OptionsProperties : IOptionsProperties {

        private static OptionsProperties _instance;

        public static OptionsProperties Instance {
            get {
                return _instance == null ? _instance = new OptionsProperties () : _instance;
            }
        }

        private static string Archivo {
            get { return Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "GarneLia.language"); }
        }

        /// <summary>
        /// Null until a language has been saved.
        /// </summary>
        public string Language {
            get {
                return File.Exists (Archivo) ? File.ReadAllText (Archivo).Trim () : null;
            }
            set {
                File.WriteAllText (Archivo, value ?? "");
            }
        }
    }
}
