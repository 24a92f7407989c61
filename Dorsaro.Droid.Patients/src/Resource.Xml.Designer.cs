#pragma warning disable 1591

namespace Dorsaro.Droid.Patients {
	public partial class Resource {
		public partial class Styleable {
			private Styleable() { }
		}

		public partial class Xml {
			// aapt resource value: 0x7F160000
			public const int image_share_filepaths = 2132148224;

			// aapt resource value: 0x7F160001
			public const int microsoft_maui_essentials_fileprovider_file_paths = 2132148225;

			// aapt resource value: 0x7F160002
			public const int provider_paths = 2132148226;

			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Xml() { }
		}
	}
}
#pragma warning restore 1591
