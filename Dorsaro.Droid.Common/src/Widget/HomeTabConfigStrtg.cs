/*
 * Tab configuration for a TabLayoutMediator that leaves every tab as created, setting no text or
 * icon.
 */
using System;
using Android.Runtime;
using Google.Android.Material.Tabs;
using Object = Java.Lang.Object;

namespace Dorsaro.Droid.Common.Widget
{
    public class HomeTabConfigStrtg : Object, TabLayoutMediator.ITabConfigurationStrategy
    {
        public void OnConfigureTab(TabLayout.Tab p0, int p1) {}
    }
}
