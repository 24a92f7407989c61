// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// On Android this copies the application's resource ids into the libraries' Resource
        /// classes. Here the Resource ids are constants compiled into each assembly, so there is
        /// nothing to copy.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
