using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarneLia.Tests
{
    /// <summary>
    /// One device for the whole run: a fresh home folder, the API stand-in on a free port, and
    /// the app started through its MainActivity as the launcher starts it.
    /// </summary>
    public sealed class Dispositivo : IDisposable
    {
        readonly int puerto;
        WebApplication api;
        public List<string> Alertas { get; } = new List<string>();
        public string Personal { get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal); } }

        public Dispositivo()
        {
            string home = Path.Combine(Path.GetTempPath(), "garnelia-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Environment.SetEnvironmentVariable("GARNELIA_API_URL", "http://127.0.0.1:" + puerto + "/");
            IniciarApi();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (pagina, alerta) => Alertas.Add(alerta.Message));
        }

        public void IniciarApi()
        {
            api = GarneLia.Api.ApiStandIn.Build(puerto);
            api.StartAsync().GetAwaiter().GetResult();
        }

        public void DetenerApi()
        {
            api.StopAsync().GetAwaiter().GetResult();
            api.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Starts the app as the device does and returns the page it ends on.
        /// </summary>
        public Page Iniciar()
        {
            Alertas.Clear();
            Launcher.Start(typeof(GarneLia.Droid.MainActivity).Assembly);
            return Actual;
        }

        /// <summary>
        /// Runs the action on the main thread, with the lines an action sheet reads, until the
        /// app is idle again.
        /// </summary>
        public void Ejecutar(Action accion, string entrada = "")
        {
            Console.SetIn(new StringReader(entrada));
            Alertas.Clear();
            MainLoop.Run(accion);
        }

        /// <summary>
        /// Starts the app, picks the country, continues, taps the plan, and fills in the applicant
        /// on the quote form.
        /// </summary>
        public GarneLia.ViewModels.CotizadorViewModel AbrirCotizacion(int isoNum, string plan, string nombre, string edad, string genero)
        {
            var paises = (GarneLia.ViewModels.PaisesViewModel)Iniciar().BindingContext;
            paises.PaisSelected = paises.Paises.Single(p => p.Iso_Num == isoNum);
            Ejecutar(() => paises.GoToContinuar.Execute(null));
            ListView lista = Actual.FindByName<ListView>("lst");
            Ejecutar(() => lista.SelectedItem = ((IEnumerable<GarneLia.Models.SQLite.PaisesPlanes>)lista.ItemsSource).Single(p => p.Codigo == plan));
            var cotizador = (GarneLia.ViewModels.CotizadorViewModel)Actual.BindingContext;
            cotizador.nomSol = nombre;
            cotizador.edadSol = edad;
            cotizador.genSol = genero;
            return cotizador;
        }

        public Page Actual { get { return ((NavigationPage)Application.Current.MainPage).CurrentPage; } }

        /// <summary>
        /// The view model of the quote the app shows.
        /// </summary>
        public GarneLia.ViewModels.VisualizaViewModel CotizacionMostrada { get { return (GarneLia.ViewModels.VisualizaViewModel)Assert.IsType<GarneLia.Views.VisualizaPDF>(Actual).BindingContext; } }

        public void Dispose()
        {
            DetenerApi();
        }
    }

    [CollectionDefinition("dispositivo")]
    public class ColeccionDispositivo : ICollectionFixture<Dispositivo> { }
}
