/*
 * Wraps a Java enum so C# code can reach its four constants, read each constant's version string,
 * and map a string back to a constant. Every member goes through the shared _members table, which
 * finds Java fields and methods by a "name.signature" key and makes the JNI call. Object results
 * go to Java.Lang.Object.GetObject together with ownership of their local reference. String
 * arguments are first made into Java strings, whose local references are deleted in a finally
 * block. Only Java can supply instances, because the constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/enums/Protocol", DoNotGenerateAcw=true)]
	public sealed class Protocol : global::Java.Lang.Enum {

		/// <summary>
		/// One lookup table for the class, keyed by the JNI class name and the managed type. Every
		/// field read and method call below resolves its target through it, so the name must match
		/// the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/enums/Protocol", typeof (Protocol));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for when it chooses how to dispatch member calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java constant; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		internal Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/field[@name='v0']"
		[Register ("v0")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol V0 {
			get {
				// The key joins the Java field name with its JNI type descriptor. A mismatch on
				// either side fails at run time, not at build time.
				const string __id = "v0.Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;";

				// Each read fetches the static field again through JNI. TransferLocalRef passes
				// the local reference to the wrapper, which releases it.
				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/field[@name='v1']"
		[Register ("v1")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol V1 {
			get {
				const string __id = "v1.Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/field[@name='v2']"
		[Register ("v2")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol V2 {
			get {
				const string __id = "v2.Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/field[@name='v3']"
		[Register ("v3")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol V3 {
			get {
				const string __id = "v3.Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/method[@name='getVersion' and count(parameter)=0]"
		public string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				
				// This is a virtual call on the Java object. The resulting Java string is copied
				// into a .NET string and its local reference freed; a null Java string comes back
				// as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/method[@name='getProtocol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProtocol", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol GetProtocol (string protocol)
		{
			// The .NET string becomes a JNI local reference that must be deleted by hand, hence
			// the finally below.
			var native_protocol = global::Android.Runtime.JNIEnv.NewString (protocol);
			try {
				// One stack slot, matching the single String parameter in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocol);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProtocol.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so a failed lookup does not leak the
				// argument's local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocol);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol ValueOf (string name)
		{
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java Enum.valueOf needs the exact constant name: "v2" resolves, but "V2" makes
				// Java throw IllegalArgumentException, which reaches the caller as a managed
				// exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.enums']/class[@name='Protocol']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol[] Values ()
		{
			// Java values() returns a new array on each call. GetArray copies it into a managed
			// array of wrappers in declaration order.
			return (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol));
		}
	}
}
