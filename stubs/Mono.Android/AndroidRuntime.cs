// Stand-in for Mono.Android.dll's Android.Runtime: the attributes, handle helpers and JNI conversions that the
// generated binding code calls, done on the desktop JVM through Java.Interop.JniEnvironment.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		/// <summary>
		/// Signature and connector are dropped here; Mono.Android's attribute keeps them as its
		/// Signature and Connector properties.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name) { }
		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged; Mono.Android wraps it so that managed exceptions are
		/// passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => JniEnvironment.NewString (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = JniEnvironment.GetString (value);
			Release (value, transfer);
			return s;
		}

		public static IntPtr NewArray (byte [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var native = JniEnvironment.NewByteArray (array.Length);
			JniEnvironment.SetByteArrayRegion (native, array);
			return native;
		}

		// A Java byte[] as byte[], or an array of peers of `element_type`.
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = Array.CreateInstance (element_type, JniEnvironment.GetArrayLength (array_ptr));
			if (result is byte [] bytes)
				JniEnvironment.GetByteArrayRegion (array_ptr, bytes);
			else
				for (int i = 0; i < result.Length; i++)
					result.SetValue (JniEnvironment.GetPeer (JniEnvironment.GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
			Release (array_ptr, transfer);
			return result;
		}

		public static void CopyArray (IntPtr src, byte [] dest) => JniEnvironment.GetByteArrayRegion (src, dest);

		public static void CopyArray (byte [] src, IntPtr dest) => JniEnvironment.SetByteArrayRegion (dest, src);

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				JniEnvironment.DeleteLocalRef (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null ? IntPtr.Zero : JniEnvironment.NewLocalRef (value.Handle);

		static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
		}
	}

	// A java.util.Map of strings, copied to and from a C# dictionary.
	public class JavaDictionary<K, V> {
		static readonly JniPeerMembers map = new XAPeerMembers ("java/util/Map", typeof (JavaDictionary<K, V>));
		static readonly JniPeerMembers set = new XAPeerMembers ("java/util/Set", typeof (JavaDictionary<K, V>));
		static readonly JniPeerMembers linkedHashMap = new XAPeerMembers ("java/util/LinkedHashMap", typeof (JavaDictionary<K, V>));

		/// <summary>
		/// This stub copies the map into a new Dictionary and reads each value as a string;
		/// Mono.Android returns a JavaDictionary that wraps the Java map itself.
		/// </summary>
		public static unsafe IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var source = new Java.Lang.Object (handle, transfer);
			var keySet = new Java.Lang.Object (map.InstanceMethods.InvokeVirtualObjectMethod ("keySet.()Ljava/util/Set;", source, null).Handle, JniHandleOwnership.TransferLocalRef);
			var keys = set.InstanceMethods.InvokeVirtualObjectMethod ("toArray.()[Ljava/lang/Object;", keySet, null).Handle;
			var result = new Dictionary<K, V> ();
			var args = stackalloc JniArgumentValue [1];
			foreach (Java.Lang.Object key in JNIEnv.GetArray (keys, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object))) {
				args [0] = new JniArgumentValue (key.Handle);
				var value = map.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Object;)Ljava/lang/Object;", source, args).Handle;
				result [(K) (object) key.ToString ()] = (V) (object) JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			}
			return result;
		}

		public static unsafe IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var target = linkedHashMap.InstanceMethods.StartCreateInstance ("()V", typeof (JavaDictionary<K, V>), null).Handle;
			var peer = new Java.Lang.Object (target, JniHandleOwnership.DoNotTransfer);
			var args = stackalloc JniArgumentValue [2];
			foreach (var entry in dictionary) {
				IntPtr key = JNIEnv.NewString (entry.Key?.ToString ()), value = JNIEnv.NewString (entry.Value?.ToString ());
				args [0] = new JniArgumentValue (key);
				args [1] = new JniArgumentValue (value);
				JNIEnv.DeleteLocalRef (map.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", peer, args).Handle);
				JNIEnv.DeleteLocalRef (key);
				JNIEnv.DeleteLocalRef (value);
			}
			return target;
		}
	}
}
