/*
 * Publishes the Java library's build settings to .NET as C# constants and binds the Java class's
 * no-argument constructor, so a managed BuildConfig can act as a peer for a Java BuildConfig
 * object. Because the values are const, compilers copy them into calling assemblies, so callers
 * see the values they were built against. The JNI class reference is looked up once and then
 * cached. The constructor either keeps a Java object the runtime already attached or allocates and
 * initializes a new one.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']"
	[Register ("com/zalrotra/recyclerviewtools/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.zalrotra.recyclerviewtools";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "0.4.0";
		/// <summary>
		/// Holds the JNI class reference after class_ref is first read; while it is zero, the next
		/// read performs the lookup and stores the result here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/BuildConfig", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		[Register (".ctor", "()V", "")]
		public BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call attaches no Java object, so a non-zero Handle means the runtime has
			// already bound one, and creating a second object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// The constructor id is resolved on first use and reused afterwards; it belongs to
				// class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are split so that SetHandle binds this peer between
				// them, before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_ctor;
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The runtime compares against ThresholdClass and ThresholdType to tell this bound class
		/// apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}
	}
}
