#pragma warning disable 1591

// The library's resource ids. A name has the same id here and in the app's Resource classes
// (the ids the library shares with the app are the library's); the library's ids start at 0x8001
// of each type's block.
namespace Dorsaro.Droid.Common
{
    public partial class Resource
    {
        public partial class Id
        {
            // aapt resource value: 0x7F0A8001
            public const int content_frame = 2131394561;

            // aapt resource value: 0x7F0A8002
            public const int drawer_layout = 2131394562;

            // aapt resource value: 0x7F0A8003
            public const int nav_header_title = 2131394563;

            // aapt resource value: 0x7F0A8004
            public const int nav_view = 2131394564;
        }

        public partial class Layout
        {
            // aapt resource value: 0x7F0D8001
            public const int nav_header = 2131591169;

            // aapt resource value: 0x7F0D8002
            public const int root_activity = 2131591170;
        }
    }
}
#pragma warning restore 1591
