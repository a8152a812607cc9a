/*
 * Shows the plans for one country id: the id goes into SelectorViewModel's static state, the list
 * is extracted and bound, and each selection goes to a new view model before the list reloads.
 */
using Xamarin.Forms;
using GarneLia.ViewModels;
using GarneLia.Models.SQLite;

namespace GarneLia.Views
{
    public partial class SelectorView : ContentPage
    {
        private string lc_idpais {get; set;}


        public SelectorView(string idpais)
        {
            InitializeComponent();
            // Kept so OnItemSelected can reload the same country's plans.
            lc_idpais = idpais;
            SelectorViewModel.ingresaPais(idpais);
            SelectorViewModel.ExtraeLista();
            lst.ItemsSource = SelectorViewModel.PlanesLista;


        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var itemSeleccionado = (PaisesPlanes)e.SelectedItem;

            var item = new SelectorViewModel();
            item.irADescripcion(itemSeleccionado);
            SelectorViewModel.ingresaPais(lc_idpais);
            SelectorViewModel.ExtraeLista();
            lst.ItemsSource = SelectorViewModel.PlanesLista;
        }

    }
}
