using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='RecyclerViewTools']"
	[Register ("com/zalrotra/recyclerviewtools/RecyclerViewTools", DoNotGenerateAcw=true)]
	public partial class RecyclerViewTools : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/RecyclerViewTools", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		[Register (".ctor", "()V", "")]
		public RecyclerViewTools ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (RecyclerViewTools)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_ctor;
		protected RecyclerViewTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecyclerViewTools); }
		}

#pragma warning disable 0169
		static IntPtr id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_;
		static IntPtr id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_IIJ;
		static IntPtr id_scrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II;
		static IntPtr id_smoothScrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II;
#pragma warning restore 0169
	}
}
