// Stand-in for Mono.Android: only the types the GarneLia head uses. There is no Android here.
using System;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>On a device this refreshes library resource ids; this head has none to refresh.</summary>
        public static void UpdateIdValues() { }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.OS
{
    /// <summary>Saved instance state; the launcher always starts fresh, so it is empty.</summary>
    public class Bundle { }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        /// <summary>What the device does when it starts the activity.</summary>
        internal void Create(Android.OS.Bundle savedInstanceState) { OnCreate(savedInstanceState); }
    }
}
