/*
 * Page that loads its XAML layout and binds it to a new PaisesViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GarneLia.ViewModels;

namespace GarneLia.Views
{
    public partial class PaisView : ContentPage
    {
        public PaisView()
        {
            InitializeComponent();
            // Each page instance creates its own view model.
            BindingContext = new PaisesViewModel();
        }
    }
}
