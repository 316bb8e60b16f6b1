// Stand-in for the Xamarin.Android JNI runtime (Mono.Android's Android.Runtime): ../shared/STAND-IN.md, part 1.
// A Java object is an entry in a table, addressed by its handle; it holds the managed peer and, for a
// class of the library, its Java-side object (a C# class per Java class, part 3). Only the members the binding calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef, TransferGlobalRef }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue)]
	public sealed class ReleaseAttribute : Attribute { }

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () => z = value;
		public JValue (int value) : this () => i = value;
		public JValue (long value) : this () => j = value;
		public JValue (IntPtr value) : this () => l = value;
		public JValue (IJavaObject value) : this () => l = value?.Handle ?? IntPtr.Zero;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate comes back unchanged. Xamarin.Android wraps it so that an exception in the
		/// callback is passed on to the Java side.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class TypeManager
	{
		// Java packages are found by name here (JNIEnv), so there is nothing to register.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) { }

		// mappings are "java/Name:Managed.Type" pairs
		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":"))?.Substring (javaType.Length + 1);
	}

	public static unsafe class JNIEnv
	{
		sealed class Entry
		{
			public Java.Lang.Object Peer;
			public object Java;
		}

		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
		static long last;
		static readonly ConcurrentDictionary<IntPtr, Entry> objects = new ();
		static readonly ConcurrentDictionary<string, IntPtr> classes = new ();
		static readonly ConcurrentDictionary<IntPtr, string> classNames = new ();
		static readonly ConcurrentDictionary<(string, string), IntPtr> methods = new ();
		static readonly ConcurrentDictionary<IntPtr, (string Name, string Signature)> methodNames = new ();
		static readonly ConcurrentDictionary<(Type, string, string), Delegate> connectors = new ();
		static readonly ConcurrentDictionary<string, Type[]> registered = new ();

		/// <summary>
		/// Handles are numbers from one counter shared by objects, classes and method IDs, rather
		/// than references and IDs handed out by the VM.
		/// </summary>
		static IntPtr Next () => (IntPtr) Interlocked.Increment (ref last);

		internal static IntPtr NewObject (Java.Lang.Object peer, object java)
		{
			var handle = Next ();
			objects [handle] = new Entry { Peer = peer, Java = java };
			if (java is JavaSide side)
				side.handle = handle;
			return handle;
		}

		internal static void Attach (IntPtr handle, Java.Lang.Object peer)
		{
			var entry = objects [handle];
			entry.Peer = peer;
			(entry.Java as JavaSide)?.Attach (peer);
		}

		internal static object JavaOf (IJavaObject peer) => peer == null ? null : objects [peer.Handle].Java;

		// the managed peer; an object that the Java side made gets one from the binding type registered under its Java name
		internal static Java.Lang.Object Peer (IntPtr handle)
		{
			var entry = objects [handle];
			if (entry.Peer == null)
				Activator.CreateInstance (Registered (JniName (entry.Java.GetType ())).Single (t => t.IsClass && !t.IsAbstract),
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			return entry.Peer;
		}

		internal static object FromHandle (IntPtr handle) =>
			handle == IntPtr.Zero ? null : objects [handle].Java as Array ?? (object) Peer (handle);

		internal static IntPtr ToHandle (object value) => value switch {
			null => IntPtr.Zero,
			IJavaObject peer => peer.Handle,
			JavaSide side => side.handle != IntPtr.Zero ? side.handle : NewObject (null, side),
			_ => throw new ArgumentException ($"{value.GetType ()} is not a Java object"),
		};

		static string JniName (Type type) => type.FullName.Replace ('.', '/').Replace ('+', '$');

		static Type JavaType (string className) => typeof (JNIEnv).Assembly.GetType (className.Replace ('/', '.').Replace ('$', '+'));

		static IEnumerable<Type> Chain (Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		static RegisterAttribute Nearest (Type type, bool bound) => Chain (type)
			.Select (t => t.GetCustomAttribute<RegisterAttribute> (false))
			.FirstOrDefault (r => r != null && (r.DoNotGenerateAcw || !bound));

		static bool IsBinding (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		// the managed types registered under a Java name, in the assemblies built on this runtime
		static Type[] Registered (string name) => registered.GetOrAdd (name, n => AppDomain.CurrentDomain.GetAssemblies ()
			.Where (a => a == typeof (JNIEnv).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == typeof (JNIEnv).Assembly.GetName ().Name))
			.SelectMany (a => a.GetTypes ())
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == n)
			.ToArray ());

		static string ClassName (Entry entry) => entry.Java is JavaSide
			? JniName (entry.Java.GetType ())
			: entry.Peer == null ? "java/lang/Object" : Nearest (entry.Peer.GetType (), false)?.Name ?? "java/lang/Object";

		/// <summary>
		/// Any name gets a handle, whether or not a class of that name exists. On Android, finding
		/// an unknown class fails with an exception.
		/// </summary>
		public static IntPtr FindClass (string classname) => classes.GetOrAdd (classname, name => {
			var handle = Next ();
			classNames [handle] = name;
			return handle;
		});

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// The class argument is ignored, so the same name and signature share one ID across all
		/// classes. JNI method IDs belong to a class.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => methods.GetOrAdd ((name, signature), key => {
			var handle = Next ();
			methodNames [handle] = key;
			return handle;
		});

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => GetMethodID (jclass, name, signature);

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (ClassName (objects [jobject]));

		public static string GetClassNameFromInstance (IntPtr jobject) => ClassName (objects [jobject]).Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var entry = objects [jobject];
			var name = classNames [jclass];
			return JavaType (name)?.IsInstanceOfType (entry.Java) == true || Registered (name).Any (t => t.IsInstanceOfType (entry.Peer));
		}

		/// <summary>
		/// The same handle comes back and the Delete*Ref calls do nothing, so nothing needs
		/// releasing here. On Android, NewGlobalRef makes a new reference that DeleteGlobalRef must
		/// free.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewArray (int[] array) => array == null ? IntPtr.Zero : NewObject (null, array.Clone ());
		public static void CopyArray (IntPtr src, int[] dest) => Array.Copy ((int[]) objects [src].Java, dest, dest.Length);

		// A managed subclass gets the Java-side object of its nearest base type registered with DoNotGenerateAcw.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
			NewObject (null, Construct (Nearest (type, true).Name, jniCtorSignature, constructorParameters));

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) =>
			NewObject (null, Construct (jniClassName, jniCtorSignature, constructorParameters));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			NewObject (null, Construct (classNames [jclass], methodNames [constructorId].Signature, constructorParameters));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => StartCreateInstance (jniClassName, jniCtorSignature, null);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);

		// the Java-side object is made whole by StartCreateInstance
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		/// <summary>
		/// On Android, StartCreateInstance only allocates the object and the constructor runs in
		/// FinishCreateInstance.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) { }

		static object Construct (string className, string signature, JValue* args)
		{
			var values = Values (signature, args);
			// The constructor is picked by its number of parameters alone, so two with the same
			// count make Single throw. JNI resolves it by the full signature. With no C# class of
			// that name, the Java-side object is null.
			var constructor = JavaType (className)?.GetConstructors ().Single (c => c.GetParameters ().Length == values.Length);
			return constructor == null ? null : Run (constructor, null, values);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Call (jobject, jmethod, parms, false);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (int) Call (jobject, jmethod, parms, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (bool) Call (jobject, jmethod, parms, false);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (long) Call (jobject, jmethod, parms, false);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => ToHandle (Call (jobject, jmethod, parms, false));

		/// <summary>
		/// The class argument is ignored: the method comes from the object's own Java-side type,
		/// not from the class given, unlike JNI's nonvirtual calls.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null) => Call (jobject, jmethod, parms, true);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null) => (int) Call (jobject, jmethod, parms, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null) => (bool) Call (jobject, jmethod, parms, true);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null) => (long) Call (jobject, jmethod, parms, true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null) => ToHandle (Call (jobject, jmethod, parms, true));

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethodID, JValue* parms = null)
		{
			var (name, signature) = methodNames [jmethodID];
			var values = Values (signature, parms);
			Run (JavaMethod (JavaType (classNames [jclass]), name, values.Length), null, values);
		}

		static object Call (IntPtr self, IntPtr method, JValue* args, bool nonvirtual)
		{
			var (name, signature) = methodNames [method];
			return Invoke (self, name, signature, Values (signature, args), nonvirtual);
		}

		// A virtual call goes to the managed override where the object's own (not binding) type has one, through the
		// [Register] connector and the binding's n_* callback, as on Android; otherwise the Java side answers.
		internal static object Invoke (IntPtr self, string name, string signature, object[] args, bool nonvirtual)
		{
			var entry = objects [self];
			var callback = nonvirtual || entry.Peer == null ? null : Connector (entry.Peer.GetType (), name, signature);
			if (callback == null)
				return Run (JavaMethod (entry.Java?.GetType (), name, args.Length), entry.Java, args);
			var parameters = callback.Method.GetParameters ();
			var jni = new object [parameters.Length];
			jni [0] = IntPtr.Zero;
			jni [1] = self;
			for (int i = 2; i < jni.Length; i++)
				jni [i] = parameters [i].ParameterType == typeof (IntPtr) ? ToHandle (args [i - 2]) : args [i - 2];
			var result = Run (callback.Method, callback.Target, jni);
			return callback.Method.ReturnType == typeof (IntPtr) ? FromHandle ((IntPtr) result) : result;
		}

		// for the Android stand-ins: the Java side's override of an Android method, where it has one
		internal static bool TryCallJava (IJavaObject self, string name, out object result, params object[] args)
		{
			var java = objects [self.Handle].Java;
			var method = java is JavaSide ? FindJavaMethod (java.GetType (), name, args.Length) : null;
			result = method == null ? null : Run (method, java, args);
			return method != null;
		}

		// a Java method is found by its name and how many arguments it takes
		static MethodInfo FindJavaMethod (Type type, string name, int count) =>
			type?.GetMethods ().FirstOrDefault (m => m.Name == name && m.GetParameters ().Length == count);

		static MethodInfo JavaMethod (Type type, string name, int count) =>
			FindJavaMethod (type, name, count) ?? throw new MissingMethodException (type?.FullName ?? "java.lang.Object", name);

		static object Run (MethodBase method, object target, object[] args)
		{
			// The exception thrown by the called C# code surfaces as itself, with its stack trace
			// kept, rather than as a Java exception wrapped by the runtime.
			try {
				return method is ConstructorInfo constructor ? constructor.Invoke (args) : method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Delegate Connector (Type type, string name, string signature) => connectors.GetOrAdd ((type, name, signature), _ => {
			foreach (var declaring in Chain (type).Concat (type.GetInterfaces ()))
				foreach (var method in declaring.GetMethods (Members)) {
					var register = method.GetCustomAttribute<RegisterAttribute> (false)
						?? declaring.GetProperties (Members).FirstOrDefault (p => p.GetMethod == method)?.GetCustomAttribute<RegisterAttribute> (false);
					if (register?.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
						continue;
					var map = declaring.IsInterface ? type.GetInterfaceMap (declaring) : default;
					var implementation = declaring.IsInterface
						? map.TargetMethods [Array.IndexOf (map.InterfaceMethods, method)]
						: type.GetMethod (method.Name, Members & ~BindingFlags.DeclaredOnly, null, method.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
					if (IsBinding (implementation.DeclaringType))
						continue;
					var parts = register.Connector.Split (':');
					var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
					var getHandler = Chain (owner)
						.Select (t => t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						.First (m => m != null);
					return (Delegate) getHandler.Invoke (null, null);
				}
			return null;
		});

		static object[] Values (string signature, JValue* args)
		{
			var kinds = Parameters (signature);
			var values = new object [kinds.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = kinds [i] switch {
					'Z' => args [i].z,
					'I' => args [i].i,
					'J' => args [i].j,
					_ => FromHandle (args [i].l),
				};
			return values;
		}

		// the kinds of a JNI signature's parameters: Z, I, J, or L for an object or array
		static List<char> Parameters (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++) {
				char kind = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (kind == '[' ? 'L' : kind);
			}
			return kinds;
		}
	}
}
