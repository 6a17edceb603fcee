/*
 * Wraps a Java enum with two constants, Browser and Wallet, for C# callers. Each getter reads a
 * Java static field through the shared _members table and hands the local reference to the
 * returned wrapper. ValueOf and Values call the enum's static Java methods the same way, and
 * ValueOf deletes the Java string it creates once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='RequestTarget']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/enums/RequestTarget", DoNotGenerateAcw=true)]
	public sealed class RequestTarget : global::Java.Lang.Enum {

		/// <summary>
		/// Shared by every member below; field and method keys are resolved against the Java class
		/// named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/enums/RequestTarget", typeof (RequestTarget));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper represents, which the runtime uses
		/// when dispatching member calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so C# code cannot create new constants; the runtime uses it to wrap references
		/// that Java returns.
		/// </summary>
		internal RequestTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='RequestTarget']/field[@name='browser']"
		[Register ("browser")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget Browser {
			get {
				// Java field name plus JNI type descriptor; both must match the Java enum exactly.
				const string __id = "browser.Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='RequestTarget']/field[@name='wallet']"
		[Register ("wallet")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget Wallet {
			get {
				const string __id = "wallet.Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='RequestTarget']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget ValueOf (string name)
		{
			// Converted to a JNI local reference, which the finally block frees even when Java
			// throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java Enum.valueOf is case-sensitive: "wallet" resolves, while "Wallet" makes
				// Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='RequestTarget']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget[] Values ()
		{
			// A fresh Java array is copied into managed wrappers, so changing the result does not
			// affect the enum.
			return (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget));
		}
	}
}
