// Stand-in for Mono.Android's Java.Lang.Object and Java.Interop attributes (../shared/STAND-IN.md, part 1),
// and the base of the library's Java side (part 3).
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		// an object made from C#: a View, an adapter, a listener
		public Object () => Handle = JNIEnv.NewObject (this, null);

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JNIEnv.Attach (value, this);
		}

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing) { }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class => (T) JNIEnv.FromHandle (handle);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T> (handle, transfer);
	}
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) => TypeParameters = typeParameters;

		public string[] TypeParameters { get; }
	}

	// The Java-side object of a class of the library. Self is its managed peer, which holds its Android part.
	internal abstract class JavaSide
	{
		internal IntPtr handle;
		Java.Lang.Object self;

		public Java.Lang.Object Self => self ?? JNIEnv.Peer (JNIEnv.ToHandle (this));

		protected internal virtual void Attach (Java.Lang.Object peer) => self = peer;

		// a call of a Java method on a binding object, through the runtime, so that a C# override answers where there is one
		protected static object Call (IJavaObject target, string name, string signature, params object[] args) =>
			JNIEnv.Invoke (target.Handle, name, signature, args, false);

		protected static object Of (IJavaObject peer) => JNIEnv.JavaOf (peer);
	}
}
