/*
 * Bridges the Java Listener callback interface in both directions. IListenerInvoker wraps a Java
 * object that implements Listener, so .NET code can call onLoadMore on it. Its static connector
 * lets Java calls reach a .NET implementation. IListenerImplementor is a Java-visible object that
 * turns each onLoadMore call into an EventHandler call carrying the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	public partial class LoadMoreOnScrollListener {
		[Register ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener", "", "Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener/IListenerInvoker")]
		public partial interface IListener : IJavaObject {
			/// <summary>
			/// The connector named here lives in IListenerInvoker inside this assembly; the runtime
			/// uses it to route Java onLoadMore calls to .NET implementations of this interface.
			/// </summary>
			[Register ("onLoadMore", "(Landroid/support/v7/widget/RecyclerView;)V", "GetOnLoadMore_Landroid_support_v7_widget_RecyclerView_Handler:Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener/IListenerInvoker, RecyclerViewToolsBinding")]
			void OnLoadMore (global::Android.Support.V7.Widget.RecyclerView p0);
		}

		[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener", DoNotGenerateAcw=true)]
		internal partial class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// A reference to the Listener interface, taken once when the type is initialized and
			/// used by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener$Listener");

			/// <summary>
			/// Holds the actual runtime class of the wrapped object rather than the interface, so
			/// each invoker keeps its own copy and method ids are resolved against it.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This parameter is required as part of the \"native initializer\" pattern, even if unused in the managed override.")]
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would expire with the current JNI
				// frame, so it is promoted to a global reference kept until Dispose, and the local
				// one is released at once.
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor binds the handle, so a handle whose object does not
			/// implement Listener fails with an InvalidCastException that names its real class
			/// instead of yielding a broken wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zalrotra.recyclerviewtools.LoadMoreOnScrollListener.Listener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base disposal; zeroing it makes a
			/// repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

#pragma warning disable 0169
#pragma warning restore 0169


			static Delegate cb_onLoadMore_Landroid_support_v7_widget_RecyclerView_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once and reuses it; Java calls made through it enter
			/// n_OnLoadMore_Landroid_support_v7_widget_RecyclerView_.
			/// </summary>
			static Delegate GetOnLoadMore_Landroid_support_v7_widget_RecyclerView_Handler ()
			{
				if (cb_onLoadMore_Landroid_support_v7_widget_RecyclerView_ == null)
					cb_onLoadMore_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadMore_Landroid_support_v7_widget_RecyclerView_);
				return cb_onLoadMore_Landroid_support_v7_widget_RecyclerView_;
			}

			/// <summary>
			/// Both handles are looked up without taking ownership, because the JNI caller still
			/// owns those references; the RecyclerView peer is then passed to whichever IListener
			/// implementation backs native__this.
			/// </summary>
			static void n_OnLoadMore_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.LoadMoreOnScrollListener.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnLoadMore (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is an instance field rather than a static because the id is resolved against
			/// this object's own class_ref.
			/// </summary>
			IntPtr id_onLoadMore_Landroid_support_v7_widget_RecyclerView_;
			public unsafe void OnLoadMore (global::Android.Support.V7.Widget.RecyclerView p0)
			{
				if (id_onLoadMore_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
					id_onLoadMore_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetMethodID (class_ref, "onLoadMore", "(Landroid/support/v7/widget/RecyclerView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This is a plain virtual Java call, so it runs whatever onLoadMore the wrapped
				// Java object implements.
				JNIEnv.CallVoidMethod (Handle, id_onLoadMore_Landroid_support_v7_widget_RecyclerView_, __args);
			}
		}

		[Register ("mono/com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener_ListenerImplementor")]
		internal sealed partial class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Passed as the sender to every handler call, so subscribers see the owner that
			/// created this implementor.
			/// </summary>
			object sender;

			public global::System.EventHandler<LoadMoreOnScrollListener.EventArgs> Handler;
			
			/// <summary>
			/// The Java implementor object is allocated and constructed before the body runs;
			/// sender is stored only after the Java side exists.
			/// </summary>
			public IListenerImplementor (object sender) : base (
				JNIEnv.StartCreateInstance ("mono/com/zalrotra/recyclerviewtools/LoadMoreOnScrollListener_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				
				this.sender = sender;
				
			}
			public void OnLoadMore (global::Android.Support.V7.Widget.RecyclerView p0)
			{
				// Copying Handler to a local first means a handler removed between the null check
				// and the call can't cause a null dereference; with no handlers attached, the
				// callback does nothing.
				global::System.EventHandler<LoadMoreOnScrollListener.EventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new LoadMoreOnScrollListener.EventArgs (p0));
			}

			/// <summary>
			/// True once no handlers remain attached.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
