/*
 * Shows a Xamarin.Forms page whose XAML bindings resolve against a view model built from the two
 * constructor arguments.
 */
using GarneLia.Models;
using GarneLia.Models.SQLite;
using GarneLia.ViewModels;
using Xamarin.Forms;

namespace GarneLia.Views
{
    public partial class EdadDependienteTLView : ContentPage
    {
        public EdadDependienteTLView(CotizacionDatos cotDat, PaisesPlanes paisesPlanes)
        {
            InitializeComponent();
            BindingContext = new EdadDependienteTLViewModel(cotDat, paisesPlanes);
        }
    }
}
