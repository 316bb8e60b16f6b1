/*
 * Binds a Java RecyclerView scroll listener nested in StaggeredLayoutManagerUtils and constructed
 * from a single int. Its constructor either keeps a Java object the runtime already attached, or
 * creates one: for a managed subclass through that subclass's registered Java type, otherwise
 * through the cached (I)V constructor id. The class reference is cached separately from its base
 * listener's.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools {
	public partial class StaggeredLayoutManagerUtils {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='StaggeredLayoutManagerUtils.ScrollHack']"
		[Register ("com/zalrotra/recyclerviewtools/StaggeredLayoutManagerUtils$ScrollHack", DoNotGenerateAcw=true)]
		public partial class ScrollHack : global::Android.Support.V7.Widget.RecyclerView.OnScrollListener {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The new keyword hides the OnScrollListener class reference, so this type's lookups
			/// use the nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/StaggeredLayoutManagerUtils$ScrollHack", ref java_class_handle);
				}
			}

			/// <summary>
			/// Resolved on the first construction of this exact type and reused afterwards.
			/// </summary>
			static IntPtr id_ctor_I;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='StaggeredLayoutManagerUtils.ScrollHack']/constructor[@name='StaggeredLayoutManagerUtils.ScrollHack' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe ScrollHack (int p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound, so nothing more is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A managed subclass is instantiated as its own Java type, found by the (I)V
					// signature.
					if (((object) this).GetType () != typeof (ScrollHack)) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(I)V", __args);
						return;
					}

					if (id_ctor_I == IntPtr.Zero)
						id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
					// SetHandle binds the allocated object before FinishCreateInstance runs the
					// Java constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Wraps an existing Java listener; no constructor runs.
			/// </summary>
			protected ScrollHack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScrollHack); }
			}
		}
	}
}
