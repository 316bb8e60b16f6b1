/*
 * Binds the Java OnItemClickListener interface, whose single callback reports a click with the
 * RecyclerView, the clicked View, an int, a long and the ViewHolder. IOnItemClickListenerInvoker
 * wraps Java objects that implement the interface, so .NET can call onItemClick on them, and it
 * hosts the connector that lets Java call into .NET implementations.
 * IOnItemClickListenerImplementor is a Java-visible object that turns each Java callback into an
 * EventHandler call with ItemClickEventArgs built from the five values.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/interface[@name='OnItemClickListener']"
	[Register ("com/zalrotra/recyclerviewtools/OnItemClickListener", "", "Com.Zalrotra.Recyclerviewtools.IOnItemClickListenerInvoker")]
	public partial interface IOnItemClickListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/interface[@name='OnItemClickListener']/method[@name='onItemClick' and count(parameter)=5 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onItemClick", "(Landroid/support/v7/widget/RecyclerView;Landroid/view/View;IJLandroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetOnItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_Handler:Com.Zalrotra.Recyclerviewtools.IOnItemClickListenerInvoker, RecyclerViewToolsBinding")]
		void OnItemClick (global::Android.Support.V7.Widget.RecyclerView p0, global::Android.Views.View p1, int p2, long p3, global::Android.Support.V7.Widget.RecyclerView.ViewHolder p4);
	}

	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/OnItemClickListener", DoNotGenerateAcw=true)]
	internal partial class IOnItemClickListenerInvoker : global::Java.Lang.Object, IOnItemClickListener {

		/// <summary>
		/// Taken once when the type is initialized and used by Validate to reject handles whose
		/// objects don't implement the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/OnItemClickListener");

		/// <summary>
		/// Holds the runtime class of the wrapped object, which may be any implementing class, so
		/// method ids are looked up against it per instance.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This parameter is required as part of the \"native initializer\" pattern, even if unused in the managed override.")]
		public IOnItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference returned by GetObjectClass is promoted to a global
			// reference for this invoker's lifetime and then released.
			var lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnItemClickListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface.
		/// </summary>
		public static IOnItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnItemClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the handle reaches the base constructor, so a mismatched object throws
		/// InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zalrotra.recyclerviewtools.OnItemClickListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because zeroing it turns a repeated
		/// Dispose into a no-op for this field.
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


		static Delegate cb_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this via the Register attribute on OnItemClick; the delegate is built
		/// once and cached in the field above.
		/// </summary>
		static Delegate GetOnItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_OnItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// The int and long arrive as plain values; only the three object handles are turned into
		/// managed peers, without taking ownership of the JNI references.
		/// </summary>
		static void n_OnItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3, IntPtr native_p4)
		{
			global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Support.V7.Widget.RecyclerView.ViewHolder p4 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			__this.OnItemClick (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field because the id depends on this instance's class_ref.
		/// </summary>
		IntPtr id_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_;
		public unsafe void OnItemClick (global::Android.Support.V7.Widget.RecyclerView p0, global::Android.Views.View p1, int p2, long p3, global::Android.Support.V7.Widget.RecyclerView.ViewHolder p4)
		{
			if (id_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Landroid/support/v7/widget/RecyclerView;Landroid/view/View;IJLandroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			// There are five slots in signature order: RecyclerView, View, int, long, ViewHolder;
			// the long needs its own 64-bit slot, matching the J in the signature.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_onItemClick_Landroid_support_v7_widget_RecyclerView_Landroid_view_View_IJLandroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
		}
	}

	[Register ("mono/com/zalrotra/recyclerviewtools/OnItemClickListenerImplementor")]
	internal sealed partial class IOnItemClickListenerImplementor : global::Java.Lang.Object, IOnItemClickListener {
		
		/// <summary>
		/// The Java implementor is allocated with its no-argument constructor before the body runs,
		/// and the body completes construction and then records the sender.
		/// </summary>
		public IOnItemClickListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/zalrotra/recyclerviewtools/OnItemClickListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			
			this.sender = sender;
			
		}
		public void OnItemClick (global::Android.Support.V7.Widget.RecyclerView p0, global::Android.Views.View p1, int p2, long p3, global::Android.Support.V7.Widget.RecyclerView.ViewHolder p4)
		{
			// Reading Handler once into a local keeps the null check and the call on the same
			// delegate even if subscribers change meanwhile.
			global::System.EventHandler<ItemClickEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new ItemClickEventArgs (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Reports whether any handler is still attached to this implementor.
		/// </summary>
		internal static bool __IsEmpty (IOnItemClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
