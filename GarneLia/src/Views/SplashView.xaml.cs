/*
 * Xamarin.Forms page that binds to a new SplashViewModel, then loads its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GarneLia.ViewModels;

namespace GarneLia.Views
{   
    public partial class SplashView : ContentPage
    {        
        public SplashView()
        {
            // Set first, so bindings created by InitializeComponent already see this view model.
            BindingContext = new SplashViewModel();
            InitializeComponent();
        }
    }
}
