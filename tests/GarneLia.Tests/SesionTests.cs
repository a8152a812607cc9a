using System;
using System.Threading;
using System.Threading.Tasks;
using GarneLia.Models.Web;
using Xunit;

namespace GarneLia.Tests
{
    [Collection("dispositivo")]
    public class SesionTests
    {
        readonly Dispositivo dispositivo;

        public SesionTests(Dispositivo dispositivo)
        {
            this.dispositivo = dispositivo;
        }

        [Fact]
        public async Task UnaPolizaAlDiaCargaLaSesionDesdeLaApi()
        {
            dispositivo.Iniciar();

            // The token passed in is stored as the session's jwt.
            Assert.True(await SessionService.Instance.LoadSession("agente-al-dia"));
            // LoadSession starts a catalog refresh that it does not wait for; let it end before
            // another test reads the database.
            Thread.Sleep(1500);

            var contenido = SessionService.Instance.Content;
            Assert.Equal("agente-al-dia", contenido["jwt"]);
            Assert.Equal(1, ((Policy)contenido["policy"]).BillStatus);
            Assert.Contains("Ana Torres", contenido["agent"].ToString());
            Assert.Equal(2, ((Country[])contenido["countries"]).Length);
            Assert.Equal(161, ((Models.SQLite.PlanesTarifas[])contenido["planesTarifas"]).Length);
        }

        [Fact]
        public async Task UnEstadoDeCobroInvalidoVaciaLaSesionYFalla()
        {
            dispositivo.Iniciar();

            var error = await Assert.ThrowsAsync<WebserviceException>(() => SessionService.Instance.LoadSession("agente-suspendido"));
            // Same wait as above, so the unawaited catalog refresh ends before later tests touch
            // the database.
            Thread.Sleep(1500);

            Assert.Equal("El estado de cobro de la póliza no permite iniciar sesión.", error.Message);
            Assert.Empty(SessionService.Instance.Content);
        }

        [Fact]
        public async Task SinTokenNoCargaYConUnoDesconocidoLaApiLoRechaza()
        {
            // An empty token gives false instead of an exception.
            Assert.False(await SessionService.Instance.LoadSession(""));

            var error = await Assert.ThrowsAsync<WebserviceException>(() => SessionService.Instance.LoadSession("desconocido"));
            // Code carries the HTTP status the API answered with.
            Assert.Equal(401, error.Code);
        }
    }
}
