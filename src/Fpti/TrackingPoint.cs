/*
 * Wraps a Java enum with ten constants, which are read as static fields. For each constant it
 * offers two queries: a string from the Java getCd method and a flag from hasError. All access
 * runs through the shared _members table, which looks up Java members by name and JNI descriptor
 * and makes the JNI call. Object results go to Java.Lang.Object.GetObject or JNIEnv.GetString
 * together with ownership of their local references. ValueOf and Values use the enum's static Java
 * methods, and ValueOf frees the Java string it creates in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Fpti
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/fpti/TrackingPoint", DoNotGenerateAcw=true)]
	public sealed class TrackingPoint : global::Java.Lang.Enum {

		/// <summary>
		/// One table shared by all members. Keys below are resolved against the Java class named
		/// here, so a rename on the Java side shows up as a lookup failure at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/fpti/TrackingPoint", typeof (TrackingPoint));

		/// <summary>
		/// JNI handle of the Java class, taken from the table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class and managed type this wrapper represents, for use
		/// when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime builds these wrappers, from references Java returns; C# code cannot add
		/// constants.
		/// </summary>
		internal TrackingPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/method[@name='getCd' and count(parameter)=0]"
		public string Cd {
			[Register ("getCd", "()Ljava/lang/String;", "GetGetCdHandler")]
			get {
				const string __id = "getCd.()Ljava/lang/String;";
				
				// This is a virtual call on the Java constant, so if a constant overrides getCd in
				// Java, that override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and frees the local reference; a null
				// result becomes null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/method[@name='hasError' and count(parameter)=0]"
		public bool HasError {
			[Register ("hasError", "()Z", "GetHasErrorHandler")]
			get {
				// Descriptor ()Z means no arguments and a boolean result.
				const string __id = "hasError.()Z";
				
				// A primitive result comes back directly, with no reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='Cancel']"
		[Register ("Cancel")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint Cancel {
			get {
				// Field names here keep Java's capitalisation, for example "Cancel"; the key must
				// match the Java field exactly.
				const string __id = "Cancel.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				// Reads the static field on each access and passes the local reference to the
				// wrapper, which then owns it.
				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='Error']"
		[Register ("Error")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint Error {
			get {
				const string __id = "Error.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='PreflightBrowser']"
		[Register ("PreflightBrowser")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint PreflightBrowser {
			get {
				const string __id = "PreflightBrowser.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='PreflightNone']"
		[Register ("PreflightNone")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint PreflightNone {
			get {
				const string __id = "PreflightNone.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='PreflightWallet']"
		[Register ("PreflightWallet")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint PreflightWallet {
			get {
				const string __id = "PreflightWallet.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='Return']"
		[Register ("Return")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint Return {
			get {
				const string __id = "Return.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='SwitchToBrowser']"
		[Register ("SwitchToBrowser")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint SwitchToBrowser {
			get {
				const string __id = "SwitchToBrowser.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='SwitchToWallet']"
		[Register ("SwitchToWallet")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint SwitchToWallet {
			get {
				const string __id = "SwitchToWallet.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='WalletIsAbsent']"
		[Register ("WalletIsAbsent")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint WalletIsAbsent {
			get {
				const string __id = "WalletIsAbsent.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/field[@name='WalletIsPresent']"
		[Register ("WalletIsPresent")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint WalletIsPresent {
			get {
				// Every constant getter follows one pattern and differs only in the field name
				// inside the key, so adding a constant means copying a getter with the matching
				// Java field name.
				const string __id = "WalletIsPresent.Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;";

				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint ValueOf (string name)
		{
			// Becomes a JNI local reference, deleted in the finally block even when Java throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One stack slot for the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java Enum.valueOf needs the exact name: "SwitchToWallet" resolves, while
				// "switchtowallet" makes Java throw IllegalArgumentException, which surfaces as a
				// managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='TrackingPoint']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint[] Values ()
		{
			// Java values() returns a new array on each call; GetArray copies its elements into a
			// managed array of wrappers in declaration order.
			return (global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint));
		}
	}
}
