/*
 * Binds a Java RecyclerView scroll listener built around a Listener callback, optionally with an
 * extra int, and exposes its setLoadMoreListenerCalled method. Calls from .NET reach Java through
 * cached method ids. Calls from Java reach .NET overrides through a connector chain. The runtime
 * asks GetSetLoadMoreListenerCalled_ZHandler for a delegate, the delegate wraps
 * n_SetLoadMoreListenerCalled_Z, and that finds the managed peer and calls the virtual method. The
 * virtual method chooses virtual or non-virtual dispatch, so an override that calls base runs the
 * Java code instead of calling itself.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='LoadMoreOnScrollListener']"
	[Register ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener", DoNotGenerateAcw=true)]
	public partial class LoadMoreOnScrollListener : global::Android.Support.V7.Widget.RecyclerView.OnScrollListener {
		/// <summary>
		/// Filled on the first read of class_ref; later reads return the cached reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// There is one cached constructor id per signature: one for the listener alone and one for
		/// the listener plus an int.
		/// </summary>
		static IntPtr id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_;
		static IntPtr id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_I;
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='LoadMoreOnScrollListener']/constructor[@name='LoadMoreOnScrollListener' and count(parameter)=1 and parameter[1][@type='com.zalrotra.recyclerviewtools.LoadMoreOnScrollListener.Listener']]"
		[Register (".ctor", "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;)V", "")]
		public unsafe LoadMoreOnScrollListener (global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener.IListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime already attached a Java object, so nothing is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is passed as the Java object behind the IListener, so a .NET listener needs a
				// Java peer of its own, which IListenerImplementor provides.
				__args [0] = new JValue (p0);
				// A managed subclass is created as its own registered Java type, located by
				// signature, instead of through the base class's cached id.
				if (((object) this).GetType () != typeof (LoadMoreOnScrollListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;)V", __args);
					return;
				}

				// The id is looked up once on first use of this overload; later calls reuse it.
				if (id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_ == IntPtr.Zero)
					id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='LoadMoreOnScrollListener']/constructor[@name='LoadMoreOnScrollListener' and count(parameter)=2 and parameter[1][@type='com.zalrotra.recyclerviewtools.LoadMoreOnScrollListener.Listener'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;I)V", "")]
		public unsafe LoadMoreOnScrollListener (global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener.IListener p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are two slots in signature order: the Listener reference first, then the
				// int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () != typeof (LoadMoreOnScrollListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;I)V", __args);
					return;
				}

				if (id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_I == IntPtr.Zero)
					id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_zalrotra_recyclerviewtools_LoadMoreOnScrollListener_Listener_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java listener that already exists, without running any Java constructor.
		/// </summary>
		protected LoadMoreOnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Used with ThresholdType in SetLoadMoreListenerCalled to decide whether a call must
		/// bypass managed overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoadMoreOnScrollListener); }
		}

		/// <summary>
		/// Caches the connector delegate so it is created only once, however many subclasses
		/// register the method.
		/// </summary>
		static Delegate cb_setLoadMoreListenerCalled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetLoadMoreListenerCalled; the runtime calls it when
		/// a managed subclass overrides that method, to get the function Java will invoke.
		/// </summary>
		static Delegate GetSetLoadMoreListenerCalled_ZHandler ()
		{
			if (cb_setLoadMoreListenerCalled_Z == null)
				cb_setLoadMoreListenerCalled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoadMoreListenerCalled_Z);
			return cb_setLoadMoreListenerCalled_Z;
		}

		/// <summary>
		/// Entry point from Java. It resolves native__this to its existing managed peer without
		/// taking ownership of the JNI reference, then calls the virtual method so that any managed
		/// override runs.
		/// </summary>
		static void n_SetLoadMoreListenerCalled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLoadMoreListenerCalled (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Resolved against class_ref on first call and shared by every instance.
		/// </summary>
		static IntPtr id_setLoadMoreListenerCalled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='LoadMoreOnScrollListener']/method[@name='setLoadMoreListenerCalled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLoadMoreListenerCalled", "(Z)V", "GetSetLoadMoreListenerCalled_ZHandler")]
		public virtual unsafe void SetLoadMoreListenerCalled (bool p0)
		{
			if (id_setLoadMoreListenerCalled_Z == IntPtr.Zero)
				id_setLoadMoreListenerCalled_Z = JNIEnv.GetMethodID (class_ref, "setLoadMoreListenerCalled", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// When this object is exactly the bound type, a normal virtual Java call is
				// correct. For a managed subclass, a virtual call would come back through the
				// connector into the override and recurse, so the Java implementation is called
				// non-virtually on ThresholdClass. The id for that path is looked up on every
				// call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLoadMoreListenerCalled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadMoreListenerCalled", "(Z)V"), __args);
			} finally {
			}
		}
	}
}
