using System.Threading.Tasks;
using Xamarin.Forms;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// Alerts, action sheets and navigation for the view models, on the page the app shows.
    /// </summary>
    public static class PageService
    {
        static Page MainPage { get { return Application.Current.MainPage; } }

        public static Task DisplayAlert(string title, string message, string accept)
        {
            return MainPage.DisplayAlert(title, message, accept);
        }

        public static Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
        {
            return MainPage.DisplayActionSheet(title, cancel, destruction, buttons);
        }

        /// <summary>
        /// The app's main page is a NavigationPage from the country page on, so this pushes onto it.
        /// </summary>
        public static Task PushAsync(Page page)
        {
            return MainPage.Navigation.PushAsync(page);
        }
    }
}
