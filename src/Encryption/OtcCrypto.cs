using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Encryption {

	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/encryption/OtcCrypto", DoNotGenerateAcw=true)]
	public class OtcCrypto : global::Java.Lang.Object {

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

		protected OtcCrypto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_decryptAESCTRData_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDecryptAESCTRData_arrayBarrayBHandler ()
		{
			if (cb_decryptAESCTRData_arrayBarrayB == null)
				cb_decryptAESCTRData_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecryptAESCTRData_arrayBarrayB);
			return cb_decryptAESCTRData_arrayBarrayB;
		}

		static IntPtr n_DecryptAESCTRData_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_cipherData, IntPtr native_key)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Encryption.OtcCrypto __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Encryption.OtcCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] cipherData = (byte[]) JNIEnv.GetArray (native_cipherData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.DecryptAESCTRData (cipherData, key));
			if (cipherData != null)
				JNIEnv.CopyArray (cipherData, native_cipherData);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_encryptRSAData_arrayBLjava_security_cert_Certificate_;
#pragma warning disable 0169
		static Delegate GetEncryptRSAData_arrayBLjava_security_cert_Certificate_Handler ()
		{
			if (cb_encryptRSAData_arrayBLjava_security_cert_Certificate_ == null)
				cb_encryptRSAData_arrayBLjava_security_cert_Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptRSAData_arrayBLjava_security_cert_Certificate_);
			return cb_encryptRSAData_arrayBLjava_security_cert_Certificate_;
		}

		static IntPtr n_EncryptRSAData_arrayBLjava_security_cert_Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plainData, IntPtr native_certificate)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Encryption.OtcCrypto __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Encryption.OtcCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] plainData = (byte[]) JNIEnv.GetArray (native_plainData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Security.Cert.Certificate certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.EncryptRSAData (plainData, certificate));
			if (plainData != null)
				JNIEnv.CopyArray (plainData, native_plainData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_generateRandom256BitKey;
#pragma warning disable 0169
		static Delegate GetGenerateRandom256BitKeyHandler ()
		{
			if (cb_generateRandom256BitKey == null)
				cb_generateRandom256BitKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateRandom256BitKey);
			return cb_generateRandom256BitKey;
		}

		static IntPtr n_GenerateRandom256BitKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Encryption.OtcCrypto __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Encryption.OtcCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GenerateRandom256BitKey ());
		}
#pragma warning restore 0169

		// AUTO-GENERATED FIELDS -- DO NOT EDIT

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/encryption/OtcCrypto", typeof (OtcCrypto));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OtcCrypto () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("decryptAESCTRData", "([B[B)[B", "GetDecryptAESCTRData_arrayBarrayBHandler")]
		public virtual unsafe byte[] DecryptAESCTRData (byte[] cipherData, byte[] key)
		{
			IntPtr native_cipherData = JNIEnv.NewArray (cipherData);
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cipherData);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decryptAESCTRData.([B[B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (cipherData != null) {
					JNIEnv.CopyArray (native_cipherData, cipherData);
					JNIEnv.DeleteLocalRef (native_cipherData);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				GC.KeepAlive (cipherData);
				GC.KeepAlive (key);
			}
		}

		[global::Android.Runtime.Register ("encryptRSAData", "([BLjava/security/cert/Certificate;)[B", "GetEncryptRSAData_arrayBLjava_security_cert_Certificate_Handler")]
		public virtual unsafe byte[] EncryptRSAData (byte[] plainData, global::Java.Security.Cert.Certificate certificate)
		{
			IntPtr native_plainData = JNIEnv.NewArray (plainData);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_plainData);
				__args [1] = new JniArgumentValue (certificate == null ? IntPtr.Zero : certificate.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encryptRSAData.([BLjava/security/cert/Certificate;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (plainData != null) {
					JNIEnv.CopyArray (native_plainData, plainData);
					JNIEnv.DeleteLocalRef (native_plainData);
				}
				GC.KeepAlive (plainData);
				GC.KeepAlive (certificate);
			}
		}

		[global::Android.Runtime.Register ("generateRandom256BitKey", "()[B", "GetGenerateRandom256BitKeyHandler")]
		public virtual unsafe byte[] GenerateRandom256BitKey ()
		{
			const string __id = "generateRandom256BitKey.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		// END OF AUTO-GENERATED FIELDS

	}
}
