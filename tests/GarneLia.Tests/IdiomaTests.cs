/*
 * Checks the app's language handling on the shared device: each language resource class holds the
 * same number of non-empty strings, LanguageService translates per language and hands back unknown
 * keys, the starting language comes from the saved setting, then the phone culture, then Spanish,
 * and picking a language in the app rewrites the countries page and persists. Tests that change
 * global state, such as the UI culture or the saved language, put it back in finally blocks so
 * later tests in the collection start from Spanish.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GarneLia.Services.OptionsProperties;
using GarneLia.ViewModels;
using GarneLia.Views;
using Xunit;

namespace GarneLia.Tests
{
    [Collection("dispositivo")]
    public class IdiomaTests
    {
        readonly Dispositivo dispositivo;

        public IdiomaTests(Dispositivo dispositivo)
        {
            this.dispositivo = dispositivo;
        }

        [Fact]
        public void CadaIdiomaTieneTodasLasClavesDeSuDesignerConTexto()
        {
            foreach (string idioma in new[] { "es_MX", "en_US", "pt_BR" })
            {
                // The resource classes are found by name in the app assembly, and their strings
                // are non-public static properties, hence the binding flags.
                var designer = typeof(LanguageService).Assembly.GetType("GarneLia.Resources.Languages." + idioma);
                var claves = designer.GetProperties(BindingFlags.NonPublic | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)).ToList();
                // The fixed count of 161 ties every language to the same key set, so a key added
                // to only one resource class fails here.
                Assert.Equal(161, claves.Count);
                // The failure message is the language and the key, naming the empty entry.
                Assert.All(claves, clave => Assert.False(string.IsNullOrWhiteSpace((string)clave.GetValue(null)), idioma + "." + clave.Name));
            }
        }

        [Fact]
        public void TraduceEnElIdiomaActualYSinTraduccionDevuelveLaClave()
        {
            LanguageService servicio = new LanguageService();
            // Spanish and Portuguese share the word for cancel, so the image suffixes in imagenes
            // are what tell those two apart.
            string[] esperados = { "Cancelar", "Cancel", "Cancelar" };
            string[] imagenes = { "_ES", "_EN", "_PT" };
            string[] idiomas = { "es_MX", "en_US", "pt_BR" };
            for (int i = 0; i < idiomas.Length; i++)
            {
                servicio.Change(idiomas[i]);
                Assert.Equal(esperados[i], servicio.Translate("cancel"));
                Assert.Equal(imagenes[i], servicio.Translate("img_benef"));
            }
            Assert.Equal("sin_traduccion", servicio.Translate("sin_traduccion"));
        }

        [Fact]
        public void ElIdiomaInicialEsElGuardadoSinoElDelTelefonoYSinoEspanol()
        {
            // The current culture and saved language are kept here so the finally block can
            // restore them.
            CultureInfo cultura = CultureInfo.CurrentUICulture;
            string guardado = OptionsProperties.Instance.Language;
            try
            {
                OptionsProperties.Instance.Language = "pt_BR";
                CultureInfo.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("pt_BR", new LanguageService().Current);

                // Deleting this file in the Personal folder clears the saved setting; with nothing
                // saved and an en-US culture, Current is the two-letter "en", not "en_US".
                File.Delete(Path.Combine(dispositivo.Personal, "GarneLia.language"));
                Assert.Null(OptionsProperties.Instance.Language);
                Assert.Equal("en", new LanguageService().Current);

                // A culture with no matching language falls back to es_MX.
                CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Equal("es_MX", new LanguageService().Current);
            }
            finally
            {
                CultureInfo.CurrentUICulture = cultura;
                OptionsProperties.Instance.Language = guardado;
            }
        }

        [Fact]
        public void ElegirInglesCambiaLaPaginaYSeGuardaParaElProximoArranque()
        {
            var paises = (PaisesViewModel)dispositivo.Iniciar().BindingContext;
            try
            {
                // The second argument is what the action sheet reads: the translated "english"
                // option and a newline choose English.
                dispositivo.Ejecutar(() => paises.GoToIdioma.Execute(null), AppResources._("english") + "\n");

                Assert.Equal("Language", paises.txtIdioma);
                Assert.Equal("Select a country", paises.seleccionePaisTitle);
                Assert.Equal(new[] { "Colombia", "Ecuador", "Mexico", "United States" }, paises.Paises.Select(p => p.nombreMostrar));
                Assert.Equal("en_US", new LanguageService().Current);

                // A fresh start reads the saved choice, so the page comes up in English again.
                var otraVez = (PaisesViewModel)dispositivo.Iniciar().BindingContext;
                Assert.Equal("Language", otraVez.txtIdioma);

                // With no input the sheet picks nothing, and the language stays English.
                dispositivo.Ejecutar(() => otraVez.GoToIdioma.Execute(null));
                Assert.Equal("Language", otraVez.txtIdioma);
            }
            finally
            {
                // Both the service singleton and the saved setting go back to Spanish, since other
                // tests compare against Spanish texts.
                LanguageService.Instance.Change("es_MX");
                OptionsProperties.Instance.Language = "es_MX";
            }
        }

        [Fact]
        public void ContinuarSinPaisAvisaYConPaisAbreSusPlanes()
        {
            var paises = (PaisesViewModel)dispositivo.Iniciar().BindingContext;

            // With no country selected, Continuar raises exactly one alert and the app stays on
            // PaisView.
            dispositivo.Ejecutar(() => paises.GoToContinuar.Execute(null));
            Assert.Equal(new[] { AppResources._("seleccione_pais") }, dispositivo.Alertas);
            Assert.IsType<PaisView>(dispositivo.Actual);

            paises.PaisSelected = paises.Paises.Single(p => p.Iso_Num == 218);
            dispositivo.Ejecutar(() => paises.GoToContinuar.Execute(null));
            Assert.IsType<SelectorView>(dispositivo.Actual);
        }
    }
}
