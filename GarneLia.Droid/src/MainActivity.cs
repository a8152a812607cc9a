/*
 * Android entry activity: it starts Xamarin.Essentials and Xamarin.Forms on this activity, then
 * loads the shared App.
 */
using Android.App;
using Android.OS;

namespace GarneLia.Droid
{
    [Activity(Label = "GarneLia", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            // App's constructor builds the splash page, so both Init calls must already have run.
            LoadApplication(new App());
        }
    }
}
