/*
 * Event data for a permission request result: the request code, the requested permissions, their
 * grant results, and the root activity that raised it.
 */
using Android.Content.PM;
using System;

namespace Dorsaro.Droid.Common.Views
{
    public class PermissionEvent<TVm, TSplash> : EventArgs where TVm : class, CommonCore.ViewModels.Interface.ICommonRootViewModel where TSplash : MvvmCross.Platforms.Android.Views.MvxSplashScreenActivity
    {
        public int RequestCode { get; set; }

        public string[] Permissions { get; set; }

        /// <summary>
        /// Matches Permissions index for index.
        /// </summary>
        public Permission[] GrantResults { get; set; }

        //Owner activity.
        public RootActivity<TVm, TSplash> ActivityOwner { get; set; }
    }
}
