/*
 * Gives .NET access to static Java helpers that move a RecyclerView. One jumps to the top, in a
 * one-argument form and in a form with two ints and a long. The others scroll to a position with
 * an offset, either at once or smoothly. Each helper resolves its static method id on first call,
 * caches it, and passes the RecyclerView and values as a JValue array in signature order. The
 * class can also be instantiated through its no-argument constructor, using the same peer creation
 * steps as the other bound classes.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='RecyclerViewTools']"
	[Register ("com/zalrotra/recyclerviewtools/RecyclerViewTools", DoNotGenerateAcw=true)]
	public partial class RecyclerViewTools : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref is first read, then holds the cached class reference that
		/// every static helper uses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/RecyclerViewTools", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Constructs a Java instance only when the runtime hasn't already attached one to this
		/// peer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public RecyclerViewTools ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own registered Java type instead of through
				// id_ctor.
				if (GetType () != typeof (RecyclerViewTools)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// Resolved once against class_ref and reused by later instances of this exact
				// type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle binds the peer before FinishCreateInstance runs the Java constructor,
				// so the object is already tied to this instance during construction.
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
		/// Wraps an existing Java object; transfer states whether the peer takes over that
		/// reference.
		/// </summary>
		protected RecyclerViewTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Identifies the bound Java class so the runtime can tell it apart from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecyclerViewTools); }
		}

#pragma warning disable 0169
		/// <summary>
		/// There is a separate id for each overload, because the two fastScrollToTop signatures
		/// resolve to different JNI method ids.
		/// </summary>
		static IntPtr id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_;
		static IntPtr id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_IIJ;
		static IntPtr id_scrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II;
		static IntPtr id_smoothScrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='RecyclerViewTools']/method[@name='fastScrollToTop' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("fastScrollToTop", "(Landroid/support/v7/widget/RecyclerView;)V", "")]
		public static unsafe void FastScrollToTop (global::Android.Support.V7.Widget.RecyclerView p0)
		{
			// The static method id is cached on first call, so the lookup by name and signature
			// happens once per process.
			if (id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
				id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetStaticMethodID (class_ref, "fastScrollToTop", "(Landroid/support/v7/widget/RecyclerView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The call goes through the class, not an instance, so no RecyclerViewTools object
				// is needed.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='RecyclerViewTools']/method[@name='fastScrollToTop' and count(parameter)=4 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[Register ("fastScrollToTop", "(Landroid/support/v7/widget/RecyclerView;IIJ)V", "")]
		public static unsafe void FastScrollToTop (global::Android.Support.V7.Widget.RecyclerView p0, int p1, int p2, long p3)
		{
			if (id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_IIJ == IntPtr.Zero)
				id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_IIJ = JNIEnv.GetStaticMethodID (class_ref, "fastScrollToTop", "(Landroid/support/v7/widget/RecyclerView;IIJ)V");
			try {
				// There are four slots matching (RecyclerView, int, int, long); the long takes
				// index 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fastScrollToTop_Landroid_support_v7_widget_RecyclerView_IIJ, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='RecyclerViewTools']/method[@name='scrollToPositionWithOffset' and count(parameter)=3 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("scrollToPositionWithOffset", "(Landroid/support/v7/widget/RecyclerView;II)V", "")]
		public static unsafe void ScrollToPositionWithOffset (global::Android.Support.V7.Widget.RecyclerView p0, int p1, int p2)
		{
			// This id is cached separately from the smooth variant, which shares the same
			// parameter types but is a different Java method.
			if (id_scrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II == IntPtr.Zero)
				id_scrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II = JNIEnv.GetStaticMethodID (class_ref, "scrollToPositionWithOffset", "(Landroid/support/v7/widget/RecyclerView;II)V");
			try {
				// The RecyclerView goes first, then the two ints in the order the caller gave
				// them.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_scrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='RecyclerViewTools']/method[@name='smoothScrollToPositionWithOffset' and count(parameter)=3 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("smoothScrollToPositionWithOffset", "(Landroid/support/v7/widget/RecyclerView;II)V", "")]
		public static unsafe void SmoothScrollToPositionWithOffset (global::Android.Support.V7.Widget.RecyclerView p0, int p1, int p2)
		{
			// Same parameter layout as ScrollToPositionWithOffset; only the Java method name
			// differs, so this id is resolved by name.
			if (id_smoothScrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II == IntPtr.Zero)
				id_smoothScrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II = JNIEnv.GetStaticMethodID (class_ref, "smoothScrollToPositionWithOffset", "(Landroid/support/v7/widget/RecyclerView;II)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_smoothScrollToPositionWithOffset_Landroid_support_v7_widget_RecyclerView_II, __args);
			} finally {
			}
		}
	}
}
