using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GarneLia.Models.SQLite;
using GarneLia.ViewModels;
using GarneLia.Views;
using Xamarin.Forms;
using Xunit;

namespace GarneLia.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so stopping the API in one test never
    /// overlaps another test's start.
    /// </summary>
    [Collection("dispositivo")]
    public class ArranqueTests
    {
        readonly Dispositivo dispositivo;

        public ArranqueTests(Dispositivo dispositivo)
        {
            this.dispositivo = dispositivo;
        }

        [Fact]
        public void ElArranqueTraeElCatalogoYTerminaEnLosPaises()
        {
            Page pagina = dispositivo.Iniciar();

            Assert.IsType<PaisView>(pagina);
            Assert.Empty(dispositivo.Alertas);
            DataAccess datos = new DataAccess();
            // Counts of the catalog tables stored during startup, read back through DataAccess.
            Assert.Equal(4, datos.Paises.Count);
            Assert.Equal(161, datos.PlanesTarifas.Count);
            Assert.Equal(4, datos.ImagenPlan.Count);
            Assert.Equal(4, datos.PlanesEstilo.Count);
            // Filtering by "Italy" is expected to drop nothing, the same count as no filter.
            Assert.Equal(datos.GetFilteredCustomers("Italy").Count(), datos.GetFilteredCustomers().Count());
        }

        [Fact]
        public void SinConexionAvisaYSigueConLaCopiaLocal()
        {
            // This first start fills the local copy, so the second start, made with the API
            // stopped, has data to fall back on.
            dispositivo.Iniciar();
            dispositivo.DetenerApi();
            try
            {
                Page pagina = dispositivo.Iniciar();

                Assert.Equal(new[] { AppResources._("errorconexion") }, dispositivo.Alertas);
                Assert.IsType<PaisView>(pagina);
                Assert.Equal(4, ((PaisesViewModel)pagina.BindingContext).Paises.Count);
            }
            finally
            {
                // Restarted in finally, so later tests in the collection find the API running even
                // when an assertion above fails.
                dispositivo.IniciarApi();
            }
        }

        [Fact]
        public async Task LaImagenDeLaPaginaDePaisesSeCargaDelRecurso()
        {
            Page pagina = dispositivo.Iniciar();

            // Walks the page content to its only StackLayout and that layout's only Image, whose
            // source is read as a stream.
            Image imagen = ((ContentPage)pagina).Content.LogicalChildren.OfType<StackLayout>().Single().Children.OfType<Image>().Single();
            using (Stream contenido = await ((StreamImageSource)imagen.Source).Stream(default))
            {
                Assert.True(contenido.Length > 0);
            }
        }
    }
}
