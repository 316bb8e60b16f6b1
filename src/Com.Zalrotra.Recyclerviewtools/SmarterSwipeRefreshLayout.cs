/*
 * Binds a Java SwipeRefreshLayout subclass that also listens for AppBarLayout offset changes, and
 * exposes its onOffsetChanged and setTarget methods. It can be built from a Context alone, or from
 * a Context plus an attribute set. Both methods are virtual and registered with connectors, so
 * Java calls reach .NET overrides. Each managed call checks whether the object is exactly this
 * bound type, then makes either a virtual Java call or a non-virtual call on ThresholdClass that
 * avoids re-entering the override. The class reference and method ids are cached in statics after
 * first use.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='SmarterSwipeRefreshLayout']"
	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/SmarterSwipeRefreshLayout", DoNotGenerateAcw=true)]
	public partial class SmarterSwipeRefreshLayout : global::Android.Support.V4.Widget.SwipeRefreshLayout, global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener {

		/// <summary>
		/// Used by the runtime to wrap a Java layout that already exists; no Java constructor runs.
		/// </summary>
		protected SmarterSwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The new keyword hides the SwipeRefreshLayout class reference, so lookups in this class
		/// resolve against this Java subclass while the base keeps its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/SmarterSwipeRefreshLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the runtime so it can distinguish this bound class from managed subclasses,
		/// and used as the target of non-virtual calls in both methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmarterSwipeRefreshLayout); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Backing cache for class_ref; zero until the first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// There is one cached constructor id per signature: Context alone, and Context with
		/// AttributeSet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='SmarterSwipeRefreshLayout']/constructor[@name='SmarterSwipeRefreshLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SmarterSwipeRefreshLayout (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the runtime already attached a Java object, so no second layout is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There is one slot, holding the Java Context behind p0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass must be instantiated as its own registered Java type, so the
				// constructor is found by signature on that type.
				if (((object) this).GetType () != typeof (SmarterSwipeRefreshLayout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Resolved on first use of this overload and cached for the process.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// TransferLocalRef lets the peer take over the local reference from allocation.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Running the Java constructor after SetHandle means callbacks made while the Java
				// constructor runs can already find this managed object.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='SmarterSwipeRefreshLayout']/constructor[@name='SmarterSwipeRefreshLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SmarterSwipeRefreshLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are two slots in signature order: the Context first, then the attribute
				// set.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass follows the same path as the one-argument constructor, but
				// with the two-argument signature.
				if (((object) this).GetType () != typeof (SmarterSwipeRefreshLayout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// This id is kept separate from the Context-only one, since the two constructors
				// have different signatures.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}


		/// <summary>
		/// Cached connector delegate for onOffsetChanged, built once on first request.
		/// </summary>
		static Delegate cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this, named in the Register attribute of OnOffsetChanged, when a
		/// managed subclass overrides that method, so that Java's calls are routed to it.
		/// </summary>
		static Delegate GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler ()
		{
			if (cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I == null)
				cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnOffsetChanged_Landroid_support_design_widget_AppBarLayout_I);
			return cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
		}

		/// <summary>
		/// Java entry point. It maps native__this and the AppBarLayout handle to managed peers
		/// without taking ownership, passes the int unchanged, and calls the virtual method.
		/// </summary>
		static void n_OnOffsetChanged_Landroid_support_design_widget_AppBarLayout_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Support.Design.Widget.AppBarLayout p0 = global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.AppBarLayout> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOffsetChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref on first call and shared across instances.
		/// </summary>
		static IntPtr id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='SmarterSwipeRefreshLayout']/method[@name='onOffsetChanged' and count(parameter)=2 and parameter[1][@type='android.support.design.widget.AppBarLayout'] and parameter[2][@type='int']]"
		[Register ("onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V", "GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler")]
		public virtual unsafe void OnOffsetChanged (global::Android.Support.Design.Widget.AppBarLayout p0, int p1)
		{
			if (id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I == IntPtr.Zero)
				id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I = JNIEnv.GetMethodID (class_ref, "onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V");
			try {
				// There are two slots: the AppBarLayout reference, then the int offset exactly as
				// received.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// For this exact type, a virtual Java call is enough. For a managed subclass, a
				// virtual call would loop back into the override through the connector, so the
				// Java implementation on ThresholdClass is called non-virtually, looking up its id
				// on each call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for setTarget, created on first request.
		/// </summary>
		static Delegate cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime uses this, named in the Register attribute of SetTarget, to hook a managed
		/// override so that Java's setTarget calls reach it.
		/// </summary>
		static Delegate GetSetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_Handler ()
		{
			if (cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ == null)
				cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_);
			return cb_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_;
		}

		/// <summary>
		/// Turns both object handles into managed peers without taking ownership, then dispatches
		/// through the virtual SetTarget.
		/// </summary>
		static void n_SetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.SmarterSwipeRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Support.Design.Widget.AppBarLayout p1 = global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.AppBarLayout> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTarget (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on first call to SetTarget and reused afterwards.
		/// </summary>
		static IntPtr id_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='SmarterSwipeRefreshLayout']/method[@name='setTarget' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.support.design.widget.AppBarLayout']]"
		[Register ("setTarget", "(Landroid/view/View;Landroid/support/design/widget/AppBarLayout;)V", "GetSetTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_Handler")]
		public virtual unsafe void SetTarget (global::Android.Views.View p0, global::Android.Support.Design.Widget.AppBarLayout p1)
		{
			if (id_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ == IntPtr.Zero)
				id_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_ = JNIEnv.GetMethodID (class_ref, "setTarget", "(Landroid/view/View;Landroid/support/design/widget/AppBarLayout;)V");
			try {
				// Slot 0 holds the View and slot 1 the AppBarLayout, matching the order in the
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// The same dispatch choice as OnOffsetChanged: a non-virtual call for subclasses
				// keeps an override's base call from re-entering itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTarget_Landroid_view_View_Landroid_support_design_widget_AppBarLayout_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTarget", "(Landroid/view/View;Landroid/support/design/widget/AppBarLayout;)V"), __args);
			} finally {
			}
		}
	}
}
