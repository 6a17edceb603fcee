using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Encryption {

	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/encryption/EncryptionUtils", DoNotGenerateAcw=true)]
	public class EncryptionUtils : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EncryptionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// AUTO-GENERATED FIELDS -- DO NOT EDIT

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/encryption/EncryptionUtils", typeof (EncryptionUtils));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EncryptionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public unsafe static string ByteArrayToHexString (byte[] array)
		{
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __rm = _members.StaticMethods.InvokeObjectMethod (
					"byteArrayToHexString.([B)Ljava/lang/String;",
					__args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		[global::Android.Runtime.Register ("generateRandomData", "(I)[B", "")]
		public unsafe static byte[] GenerateRandomData (int size)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			var __rm = _members.StaticMethods.InvokeObjectMethod (
				"generateRandomData.(I)[B",
				__args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[global::Android.Runtime.Register ("getX509CertificateFromBase64String", "(Ljava/lang/String;)Ljava/security/cert/X509Certificate;", "")]
		public unsafe static global::Java.Security.Cert.X509Certificate GetX509CertificateFromBase64String (string certificateBase64)
		{
			IntPtr native_certificateBase64 = JNIEnv.NewString (certificateBase64);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificateBase64);
				var __rm = _members.StaticMethods.InvokeObjectMethod (
					"getX509CertificateFromBase64String.(Ljava/lang/String;)Ljava/security/cert/X509Certificate;",
					__args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_certificateBase64);
			}
		}

		[global::Android.Runtime.Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public unsafe static byte[] HexStringToByteArray (string s)
		{
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.StaticMethods.InvokeObjectMethod (
					"hexStringToByteArray.(Ljava/lang/String;)[B",
					__args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}
		
		// END OF AUTO-GENERATED FIELDS

	}
}
