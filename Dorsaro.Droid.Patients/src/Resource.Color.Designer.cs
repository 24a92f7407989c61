#pragma warning disable 1591

namespace Dorsaro.Droid.Patients {
	
	
	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7F060001
			public const int v_new_gray = 2131099649;

			// aapt resource value: 0x7F060002
			public const int v_red = 2131099650;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
	}
}
#pragma warning restore 1591
