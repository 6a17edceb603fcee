// Stand-in for the Xamarin.Android runtime's JNI layer: loads the machine's OpenJDK libjvm.so in-process
// (from JAVA_HOME, else from the real path of `java` on PATH), creates the JVM once, attaches each calling
// thread, and calls JNI through the function table (indices from $JAVA_HOME/include/jni.h).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// A flat internal class, unlike Java.Interop's public JniEnvironment, which groups these calls
	/// in nested classes such as Strings, Types and InstanceMethods.
	/// </summary>
	internal static unsafe class JniEnvironment {

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr OptionString; public IntPtr ExtraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int Version; public int NOptions; public JavaVMOption* Options; public byte IgnoreUnrecognized; }

		const int JNI_VERSION_1_8 = 0x00010008;
		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		/// <summary>
		/// Unlike Java.Interop, where a JniRuntime must be built first, this stub creates the JVM
		/// on first use and attaches each new thread as a daemon.
		/// </summary>
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate) {
					if (vm == IntPtr.Zero)
						CreateVM ();
				}
				if (env == IntPtr.Zero) {
					IntPtr e;
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]; // AttachCurrentThreadAsDaemon
					if (attach (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("The JVM refused to attach this thread.");
					env = e;
				}
				return env;
			}
		}

		static void CreateVM ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (dir => Path.Combine (dir, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("Neither JAVA_HOME nor `java` on PATH names a JDK.");
				var real = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real));
			}
			var lib = NativeLibrary.Load (Path.Combine (home, "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			var classPath = Path.Combine (Path.GetDirectoryName (typeof (JniEnvironment).Assembly.Location), "onetouch-java.zip");
			var options = stackalloc JavaVMOption [2];
			options [0].OptionString = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath);
			options [1].OptionString = Marshal.StringToCoTaskMemUTF8 ("-Xrs");
			var args = new JavaVMInitArgs { Version = JNI_VERSION_1_8, NOptions = 2, Options = options };
			IntPtr newVM, newEnv;
			int rc = create (&newVM, &newEnv, &args);
			if (rc != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed ({rc}).");
			vm = newVM;
			env = newEnv;
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		// Throws a pending Java exception to C# as its peer.
		internal static void Check ()
		{
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env); // ExceptionOccurred
			if (thrown == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env); // ExceptionClear
			throw (System.Exception) GetPeer (thrown, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
		}

		static IntPtr Checked (IntPtr result)
		{
			Check ();
			return result;
		}

		internal static IntPtr FindClass (string name)
		{
			var utf8 = Marshal.StringToCoTaskMemUTF8 (name);
			try {
				var local = Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Env, utf8));
				var global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeCoTaskMem (utf8);
			}
		}

		internal static IntPtr GetMemberId (IntPtr klass, string name, string signature, int function)
		{
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (signature);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (function)) (Env, klass, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		internal const int GetMethodID = 33, GetStaticMethodID = 113, GetStaticFieldID = 144;

		internal static IntPtr NewGlobalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, o);
		internal static void DeleteLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, o);
		internal static IntPtr NewLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, o);

		internal static IntPtr NewObject (IntPtr klass, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (30)) (Env, klass, id, args));
		internal static IntPtr CallObjectMethod (IntPtr self, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (36)) (Env, self, id, args));
		internal static bool CallBooleanMethod (IntPtr self, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn (39)) (Env, self, id, args)) != 0;
		internal static int CallIntMethod (IntPtr self, IntPtr id, JniArgumentValue* args) =>
			(int) Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn (51)) (Env, self, id, args));
		internal static void CallVoidMethod (IntPtr self, IntPtr id, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (63)) (Env, self, id, args);
			Check ();
		}
		internal static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (116)) (Env, klass, id, args));
		internal static bool CallStaticBooleanMethod (IntPtr klass, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn (119)) (Env, klass, id, args)) != 0;
		internal static IntPtr GetStaticObjectField (IntPtr klass, IntPtr id) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, klass, id));

		internal static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, text.Length));
		}

		internal static string GetString (IntPtr s)
		{
			if (s == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, s);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) Fn (165)) (Env, s, IntPtr.Zero);
			try {
				return new string (chars, 0, length);
			} finally {
				((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Env, s, chars);
			}
		}

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (171)) (Env, array);
		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array, index));
		internal static IntPtr NewByteArray (int length) => Checked (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (176)) (Env, length));

		internal static void GetByteArrayRegion (IntPtr array, byte[] dest)
		{
			fixed (byte* b = dest)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn (200)) (Env, array, 0, dest.Length, b);
			Check ();
		}

		internal static void SetByteArrayRegion (IntPtr array, byte[] src)
		{
			fixed (byte* b = src)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn (208)) (Env, array, 0, src.Length, b);
			Check ();
		}

		// Takes ownership of a JNI reference as a global reference that a peer holds.
		internal static IntPtr Own (IntPtr reference, JniHandleOwnership transfer)
		{
			if (reference == IntPtr.Zero)
				return reference;
			var global = NewGlobalRef (reference);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (reference);
			return global;
		}

		static readonly Dictionary<string, Type> peerTypes = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static IntPtr classGetName;

		/// <summary>
		/// Finds peer types by reflecting over loaded assemblies for RegisterAttribute, scanning
		/// each assembly once; Mono.Android looks them up in type maps generated at build time.
		/// </summary>
		static Type RegisteredType (string javaName)
		{
			lock (peerTypes) {
				if (peerTypes.TryGetValue (javaName, out var known))
					return known;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (scanned.Add)) {
					if (assembly.IsDynamic)
						continue;
					Type [] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var t in types) {
						var register = t.IsInterface ? null : t.GetCustomAttribute<RegisterAttribute> (false);
						if (register != null)
							peerTypes [register.Name] = t;
					}
				}
				return peerTypes.GetValueOrDefault (javaName);
			}
		}

		// The peer of a Java object: the most derived registered type of its class that fits `target`, else `target`
		// (an interface or abstract class through its Invoker).
		internal static object GetPeer (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (classGetName == IntPtr.Zero) {
				var classClass = FindClass ("java/lang/Class");
				classGetName = GetMemberId (classClass, "getName", "()Ljava/lang/String;", GetMethodID);
			}
			Type type = null;
			var klass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, handle); // GetObjectClass
			while (type == null && klass != IntPtr.Zero) {
				var name = CallObjectMethod (klass, classGetName, null);
				var candidate = RegisteredType (GetString (name).Replace ('.', '/'));
				DeleteLocalRef (name);
				if (candidate != null && target.IsAssignableFrom (candidate))
					type = candidate;
				var super = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Env, klass); // GetSuperclass
				DeleteLocalRef (klass);
				klass = super;
			}
			if (klass != IntPtr.Zero)
				DeleteLocalRef (klass);
			type ??= target;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object [] { handle, transfer }, null);
		}
	}
}
