using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='ItemOffsetDecoration']"
	[Register ("com/zalrotra/recyclerviewtools/ItemOffsetDecoration", DoNotGenerateAcw=true)]
	public partial class ItemOffsetDecoration : global::Android.Support.V7.Widget.RecyclerView.ItemDecoration {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/ItemOffsetDecoration", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		static IntPtr id_ctor_IIIIIIIIZ;
		static IntPtr id_ctor_Landroid_graphics_Rect_Landroid_graphics_Rect_Z;
		static IntPtr id_ctor_IIIIZ;
#pragma warning restore 0169
		protected ItemOffsetDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ItemOffsetDecoration); }
		}
	}
}
