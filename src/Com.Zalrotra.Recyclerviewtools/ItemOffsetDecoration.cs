/*
 * Binds a Java RecyclerView item decoration that takes its offsets in one of three forms: eight
 * ints, two Rects, or four ints, each followed by a boolean. Every constructor packs its arguments
 * into a stack-allocated JValue array in Java parameter order. It then creates the Java object in
 * one of two ways. For a managed subclass it uses that subclass's registered Java type. For this
 * class it uses the base Java constructor, whose method id is cached in a static field per
 * signature. How the numbers become offsets is decided by the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='ItemOffsetDecoration']"
	[Register ("com/zalrotra/recyclerviewtools/ItemOffsetDecoration", DoNotGenerateAcw=true)]
	public partial class ItemOffsetDecoration : global::Android.Support.V7.Widget.RecyclerView.ItemDecoration {
		/// <summary>
		/// Set on the first read of class_ref and returned directly on every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/ItemOffsetDecoration", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// There is one cached id per constructor signature; an id resolved for one signature can't
		/// be used to call another.
		/// </summary>
		static IntPtr id_ctor_IIIIIIIIZ;
		static IntPtr id_ctor_Landroid_graphics_Rect_Landroid_graphics_Rect_Z;
		static IntPtr id_ctor_IIIIZ;
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='ItemOffsetDecoration']/constructor[@name='ItemOffsetDecoration' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean']]"
		[Register (".ctor", "(IIIIIIIIZ)V", "")]
		public unsafe ItemOffsetDecoration (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, bool p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when the runtime already bound a Java object to this peer; returning
			// early avoids allocating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The array lives only for this call, and its nine slots must follow (IIIIIIIIZ)V,
				// so the bool goes last at index 8.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// For a managed subclass, the Java side must be the subclass's own Java type, so
				// the constructor is found by signature on that type rather than through
				// id_ctor_IIIIIIIIZ, which belongs to the base Java class.
				if (((object) this).GetType () != typeof (ItemOffsetDecoration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(IIIIIIIIZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same arguments on the object that
					// SetHandle already bound, so calls made during construction reach this peer.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(IIIIIIIIZ)V", __args);
					return;
				}

				// Resolved lazily the first time this overload runs, then kept for the life of the
				// process.
				if (id_ctor_IIIIIIIIZ == IntPtr.Zero)
					id_ctor_IIIIIIIIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIIIIZ)V");
				// TransferLocalRef hands the local reference returned by allocation over to the
				// peer, which then manages its own reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIIIIZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_IIIIIIIIZ, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='ItemOffsetDecoration']/constructor[@name='ItemOffsetDecoration' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/graphics/Rect;Landroid/graphics/Rect;Z)V", "")]
		public unsafe ItemOffsetDecoration (global::Android.Graphics.Rect p0, global::Android.Graphics.Rect p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two Rect arguments travel as references to their Java objects, not as copied
				// fields.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () != typeof (ItemOffsetDecoration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/graphics/Rect;Landroid/graphics/Rect;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/graphics/Rect;Landroid/graphics/Rect;Z)V", __args);
					return;
				}

				if (id_ctor_Landroid_graphics_Rect_Landroid_graphics_Rect_Z == IntPtr.Zero)
					id_ctor_Landroid_graphics_Rect_Landroid_graphics_Rect_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Rect;Landroid/graphics/Rect;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Rect_Landroid_graphics_Rect_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_graphics_Rect_Landroid_graphics_Rect_Z, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='ItemOffsetDecoration']/constructor[@name='ItemOffsetDecoration' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(IIIIZ)V", "")]
		public unsafe ItemOffsetDecoration (int p0, int p1, int p2, int p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are five slots for (IIIIZ)V: the four ints at indexes 0 to 3, then the
				// boolean.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (((object) this).GetType () != typeof (ItemOffsetDecoration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(IIIIZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(IIIIZ)V", __args);
					return;
				}

				// This id is separate from the nine-argument one because JNI method ids are
				// specific to a signature.
				if (id_ctor_IIIIZ == IntPtr.Zero)
					id_ctor_IIIIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_IIIIZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java decoration that already exists; no Java constructor
		/// runs here.
		/// </summary>
		protected ItemOffsetDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reports this Java class so the runtime can tell the bound type from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ItemOffsetDecoration); }
		}
	}
}
