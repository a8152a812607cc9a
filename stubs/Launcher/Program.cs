// Stand-in for the device's launcher: it starts the GarneLia head as a tap on its icon would, and
// runs its main thread until the app has nothing left to do.
Xamarin.Forms.Platform.Android.Launcher.Start(typeof(GarneLia.Droid.MainActivity).Assembly);
