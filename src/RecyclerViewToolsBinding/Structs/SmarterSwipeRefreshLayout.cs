using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='SmarterSwipeRefreshLayout']"
	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/SmarterSwipeRefreshLayout", DoNotGenerateAcw=true)]
	public partial class SmarterSwipeRefreshLayout : global::Android.Support.V4.Widget.SwipeRefreshLayout, global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener {

		protected SmarterSwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/SmarterSwipeRefreshLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmarterSwipeRefreshLayout); }
		}

#pragma warning disable 0169
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
#pragma warning restore 0169


		static Delegate cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
#pragma warning disable 0169
		static Delegate GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler ()
		{
			if (cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I == null)
				cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnOffsetChanged_Landroid_support_design_widget_AppBarLayout_I);
			return cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
		}

		static void n_OnOffsetChanged_Landroid_support_design_widget_AppBarLayout_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Support.Design.Widget.AppBarLayout p0 = global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.AppBarLayout> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOffsetChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;

		static Delegate cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_;
#pragma warning disable 0169
		static Delegate GetSetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_Handler ()
		{
			if (cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ == null)
				cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_);
			return cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_;
		}

		static void n_SetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Support.Design.Widget.AppBarLayout p1 = global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.AppBarLayout> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTarget (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_;
	}
}
