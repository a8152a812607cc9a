using Xamarin.Forms;
using GarneLia.Views;

namespace GarneLia
{
    /// <summary>
    /// The application each platform head loads. It opens on the splash page, whose view model
    /// refreshes the catalog and then moves on to the country page.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new SplashView();
        }
    }
}
