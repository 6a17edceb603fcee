// Stand-in for Mono.Android.dll's Java.Lang and Java.Security.Cert peers: Object (a handle on a global reference,
// with toString, equals and hashCode from Java), Enum, Throwable (a System.Exception whose Message is Java's
// getMessage()), Exception, JavaSystem.SetProperty, Certificate and X509Certificate.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// This stub has no Dispose or finalizer, so nothing here releases the global reference a
		/// peer takes; Mono.Android's Object implements IDisposable and releases it.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = JniEnvironment.Own (value, transfer); }

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Always builds a new peer; Mono.Android first returns the existing peer of the same Java
		/// object.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JniEnvironment.GetPeer (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public override unsafe string ToString () =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public override unsafe bool Equals (object obj)
		{
			if (obj is not IJavaObject other)
				return false;
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (other.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, args);
		}

		public override unsafe int GetHashCode () => _members.InstanceMethods.InvokeVirtualInt32Method ("hashCode.()I", this, null);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = JniEnvironment.Own (value, transfer); }

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public override unsafe string Message =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public static class JavaSystem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/System", typeof (JavaSystem));

		// Returns the property's previous value.
		public static unsafe string SetProperty (string key, string value)
		{
			IntPtr native_key = JNIEnv.NewString (key), native_value = JNIEnv.NewString (value);
			try {
				var args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_value);
				var previous = _members.StaticMethods.InvokeObjectMethod ("setProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args);
				return JNIEnv.GetString (previous.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}

namespace Java.Security.Cert {

	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public class Certificate : Java.Lang.Object {
		protected Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public class X509Certificate : Certificate {
		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
