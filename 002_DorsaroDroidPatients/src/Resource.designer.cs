#pragma warning disable 1591

namespace Dorsaro.Droid.Patients {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.3.99.109")]
    public partial class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public partial class Drawable
        {
            // aapt resource value: 0x7F080001
            public const int ic_doctor_blue = 2131230721;

            // aapt resource value: 0x7F080002
            public const int ic_dorsaro_blue = 2131230722;

            // aapt resource value: 0x7F080003
            public const int ic_faq = 2131230723;

            // aapt resource value: 0x7F080004
            public const int ic_settings = 2131230724;
        }

        public partial class Id
        {
            // aapt resource value: 0x7F0A8003
            public const int nav_header_title = 2131394563;

            // aapt resource value: 0x7F0A0001
            public const int nav_menu_about_dorsaro = 2131361793;

            // aapt resource value: 0x7F0A0002
            public const int nav_menu_contact_faq = 2131361794;

            // aapt resource value: 0x7F0A0003
            public const int nav_menu_doctors_around_me = 2131361795;

            // aapt resource value: 0x7F0A0004
            public const int nav_menu_privacy = 2131361796;

            // aapt resource value: 0x7F0A0005
            public const int nav_menu_privacy_bottom = 2131361797;

            // aapt resource value: 0x7F0A0006
            public const int nav_menu_setting = 2131361798;
        }

        public partial class Layout
        {
            // aapt resource value: 0x7F0D0001
            public const int dorsaro_splash_screen = 2131558401;

            // aapt resource value: 0x7F0D0002
            public const int nav_menu_privacy_item = 2131558402;
        }

        public partial class Menu
        {
            // aapt resource value: 0x7F0E0001
            public const int user_menu = 2131623937;
        }
    }
}
#pragma warning restore 1591
