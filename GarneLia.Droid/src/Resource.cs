/*
 * Updates Android resource ID values once, the first time the Resource class is used.
 */
#pragma warning disable 1591

namespace GarneLia.Droid
{
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
