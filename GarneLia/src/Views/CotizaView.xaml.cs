/*
 * Code-behind for a quote page: the constructor builds a CotizadorViewModel from the given
 * PaisesPlanes item and makes it the binding context, then every change handler forwards to one of
 * the view model's validation methods. The two switches are subscribed here in code.
 */
using System;
using GarneLia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GarneLia.Models.SQLite;
using Newtonsoft.Json;
using GarneLia.Services;
using static GarneLia.ViewModels.CotizadorViewModel;
using GarneLia.ViewModels;
using GarneLia;

namespace GarneLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CotizaView : ContentPage
    {
        CotizadorViewModel cotizador;
        public CotizaView (PaisesPlanes item)
        {
            InitializeComponent ();

            // The view model has to exist before the switch handlers are attached, because each
            // handler calls into it.
            cotizador = new CotizadorViewModel(item);
            this.BindingContext = cotizador;

            myVidaTerm.Toggled += switcher_Toggled;
            myTravelLightDep.Toggled += Travelswitcher_Toggled;
        }

        void Travelswitcher_Toggled(object sender, ToggledEventArgs e)
        {
            cotizador.validaTLNumDep();
        }

        public void cambioTermino()
        {
            cotizador.cambioTerm();
        }

        void switcher_Toggled(object sender, ToggledEventArgs e)
        {
            // The coverage and applicant sections are shown only while myVidaTerm is on, and
            // validation runs after the visibility change.
            myCobertura.IsVisible = myVidaTerm.IsToggled;
            mySolicitante.IsVisible = myVidaTerm.IsToggled;
            cotizador.valida();
        }

        async void EdadSol_Changed(object sender, TextChangedEventArgs e)
        {
            cotizador.valida();
         
        }

        async void GenSol_Changed(object sender, EventArgs e)
        {
            cotizador.valida();
         
        }

        async void ZonSol_Changed(object sender, EventArgs e)
        {
            cotizador.valida();
         
        }

        async void Dependientes_Changed(object sender, EventArgs e)
        {
            // Changes to dependents go through validaDep rather than valida.
            cotizador.validaDep();
        }

        async void SelectedTLDepIndexChanged(object sender, EventArgs e)
        {
            var selected = sender as Picker;
            // Passes the picker's zero-based SelectedIndex as is, so -1 is passed when nothing is
            // selected.
            cotizador.selectedTLDep(selected.SelectedIndex);
        }

    }
}
