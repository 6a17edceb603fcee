/*
 * Lets C# code create and catch this Java exception class with a detail message. The string
 * constructor allocates the Java object, binds its handle to this wrapper and then runs the Java
 * constructor, all through the shared _members table. The protected constructor wraps instances
 * thrown from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Exception
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.exception']/class[@name='InvalidEncryptionDataException']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/exception/InvalidEncryptionDataException", DoNotGenerateAcw=true)]
	public class InvalidEncryptionDataException : global::Java.Lang.Exception {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/exception/InvalidEncryptionDataException", typeof (InvalidEncryptionDataException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.exception']/class[@name='InvalidEncryptionDataException']/constructor[@name='InvalidEncryptionDataException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InvalidEncryptionDataException (string s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object first, so no
			// second instance is built.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a JNI local reference, which the finally block deletes whether
			// or not construction succeeds.
			var native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance keeps the wrapper reachable if
				// the Java constructor calls back into managed code.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}

		internal static new IntPtr class_ref {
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

		protected InvalidEncryptionDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
