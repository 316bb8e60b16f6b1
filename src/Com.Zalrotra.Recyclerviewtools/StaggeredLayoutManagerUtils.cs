/*
 * Binds a Java utility class whose one static method takes a RecyclerView and an int, and whose
 * no-argument constructor is also available. The static call resolves its method id once, then
 * passes the RecyclerView and int through a two-slot JValue array. The nested ScrollHack type is
 * bound in another part of this partial class.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='StaggeredLayoutManagerUtils']"
	[Register ("com/zalrotra/recyclerviewtools/StaggeredLayoutManagerUtils", DoNotGenerateAcw=true)]
	public partial class StaggeredLayoutManagerUtils : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref is first read; afterwards it holds the cached class
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/StaggeredLayoutManagerUtils", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates a Java instance only if the runtime hasn't already attached one to this peer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public StaggeredLayoutManagerUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own registered Java type rather than
				// through id_ctor.
				if (GetType () != typeof (StaggeredLayoutManagerUtils)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// Looked up once on first construction of this exact type and reused afterwards.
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
		/// <summary>
		/// Wraps an existing Java object, with transfer deciding who owns the reference.
		/// </summary>
		protected StaggeredLayoutManagerUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StaggeredLayoutManagerUtils); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Static method id, resolved on first call to OnItemChanged.
		/// </summary>
		static IntPtr id_onItemChanged_Landroid_support_v7_widget_RecyclerView_I;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='StaggeredLayoutManagerUtils']/method[@name='onItemChanged' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='int']]"
		[Register ("onItemChanged", "(Landroid/support/v7/widget/RecyclerView;I)V", "")]
		public static unsafe void OnItemChanged (global::Android.Support.V7.Widget.RecyclerView p0, int p1)
		{
			// GetStaticMethodID is used because onItemChanged is a static Java method, so no
			// instance is involved.
			if (id_onItemChanged_Landroid_support_v7_widget_RecyclerView_I == IntPtr.Zero)
				id_onItemChanged_Landroid_support_v7_widget_RecyclerView_I = JNIEnv.GetStaticMethodID (class_ref, "onItemChanged", "(Landroid/support/v7/widget/RecyclerView;I)V");
			try {
				// The RecyclerView goes in slot 0 and the int in slot 1, matching
				// (Landroid/support/v7/widget/RecyclerView;I)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onItemChanged_Landroid_support_v7_widget_RecyclerView_I, __args);
			} finally {
			}
		}
	}
}
