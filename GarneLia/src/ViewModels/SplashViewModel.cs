using System;
using Xamarin.Forms;
using GarneLia.Controllers;
using GarneLia.Views;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// Refreshes the local catalog from the web API while the splash shows, then opens the country
    /// page. When the API cannot be reached, the local copy is kept.
    /// </summary>
    public class SplashViewModel : BaseViewModel
    {
        public SplashViewModel()
        {
            // Runs once the splash is the app's main page.
            Device.BeginInvokeOnMainThread(Iniciar);
        }

        async void Iniciar()
        {
            try
            {
                await WebService.instance.ExtraerInformacionAPI();
            }
            catch (Exception)
            {
                await PageService.DisplayAlert(AppResources._("error"), AppResources._("errorconexion"), AppResources._("aceptar"));
            }
            Application.Current.MainPage = new NavigationPage(new PaisView());
        }
    }
}
