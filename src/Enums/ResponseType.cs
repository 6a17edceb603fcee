/*
 * Gives C# callers a Java enum with two constants, AuthorizationCode and Web, plus lookup by name
 * and the full list. Constant getters read Java static fields through the shared _members table
 * and pass ownership of each local reference to the wrapper they return. ValueOf and Values call
 * the enum's static Java methods, and ValueOf frees the Java string it builds after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='ResponseType']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/enums/ResponseType", DoNotGenerateAcw=true)]
	public sealed class ResponseType : global::Java.Lang.Enum {

		/// <summary>
		/// All members resolve their Java fields and methods through this table, so the class name
		/// here must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/enums/ResponseType", typeof (ResponseType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names the Java class and managed type this wrapper represents, so the runtime can choose
		/// how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime builds instances, wrapping references returned from Java; C# code
		/// cannot add constants.
		/// </summary>
		internal ResponseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='ResponseType']/field[@name='authorization_code']"
		[Register ("authorization_code")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType AuthorizationCode {
			get {
				// The Java field keeps its underscore, so the key uses "authorization_code" even
				// though the C# name is AuthorizationCode.
				const string __id = "authorization_code.Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='ResponseType']/field[@name='web']"
		[Register ("web")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType Web {
			get {
				const string __id = "web.Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='ResponseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType ValueOf (string name)
		{
			// This local reference is freed in the finally block, whether or not the Java call
			// throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matching is exact: "web" returns Web, while "WEB" or "AuthorizationCode" makes
				// Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='ResponseType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType[] Values ()
		{
			// Each call builds a new Java array and copies it into managed wrappers in declaration
			// order.
			return (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType));
		}
	}
}
