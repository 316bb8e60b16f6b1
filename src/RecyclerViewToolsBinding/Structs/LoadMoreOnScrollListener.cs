using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='LoadMoreOnScrollListener']"
	[Register ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener", DoNotGenerateAcw=true)]
	public partial class LoadMoreOnScrollListener : global::Android.Support.V7.Widget.RecyclerView.OnScrollListener {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		static IntPtr id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_;
		static IntPtr id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_I;
#pragma warning restore 0169
		protected LoadMoreOnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoadMoreOnScrollListener); }
		}

		static Delegate cb_setLoadMoreListenerCalled_Z;
#pragma warning disable 0169
		static Delegate GetSetLoadMoreListenerCalled_ZHandler ()
		{
			if (cb_setLoadMoreListenerCalled_Z == null)
				cb_setLoadMoreListenerCalled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoadMoreListenerCalled_Z);
			return cb_setLoadMoreListenerCalled_Z;
		}

		static void n_SetLoadMoreListenerCalled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLoadMoreListenerCalled (p0);
		}
#pragma warning restore 0169
		static IntPtr id_setLoadMoreListenerCalled_Z;
	}
}
