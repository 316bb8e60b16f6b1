using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools {
	public partial class StaggeredLayoutManagerUtils {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='StaggeredLayoutManagerUtils.ScrollHack']"
		[Register ("com/zalrotra/recyclerviewtools/StaggeredLayoutManagerUtils$ScrollHack", DoNotGenerateAcw=true)]
		public partial class ScrollHack : global::Android.Support.V7.Widget.RecyclerView.OnScrollListener {
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/StaggeredLayoutManagerUtils$ScrollHack", ref java_class_handle);
				}
			}

			static IntPtr id_ctor_I;
			protected ScrollHack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScrollHack); }
			}
		}
	}
}
