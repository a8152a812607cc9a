using System;
using System.Threading;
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
        public void UnaPolizaAlDiaCargaLaSesionDesdeLaApi()
        {
            dispositivo.Iniciar();

            Assert.True(SessionService.Instance.LoadSession("agente-al-dia").GetAwaiter().GetResult());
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
        public void UnEstadoDeCobroInvalidoVaciaLaSesionYFalla()
        {
            dispositivo.Iniciar();

            var error = Assert.Throws<WebserviceException>(() => SessionService.Instance.LoadSession("agente-suspendido").GetAwaiter().GetResult());
            Thread.Sleep(1500);

            Assert.Equal(LanguageService.Instance.Translate("invalid_status"), error.Message);
            Assert.Empty(SessionService.Instance.Content);
        }

        [Fact]
        public void SinTokenNoCargaYConUnoDesconocidoLaApiLoRechaza()
        {
            Assert.False(SessionService.Instance.LoadSession("").GetAwaiter().GetResult());

            var error = Assert.Throws<WebserviceException>(() => SessionService.Instance.LoadSession("desconocido").GetAwaiter().GetResult());
            Assert.Equal(401, error.Code);
        }
    }
}
