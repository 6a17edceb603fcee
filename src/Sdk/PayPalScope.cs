/*
 * Exposes a Java enum as a sealed managed class whose instances are peers of the Java enum
 * constants. Each static property reads one static field of the Java enum on every access and
 * returns the managed peer for it. ValueOf and Values call the enum's static valueOf and values
 * methods. ScopeUri calls an instance getter on whichever constant it is read from. All of these
 * go through the shared _members table, and each result arrives as a local reference that the
 * conversion call takes over and releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/sdk/PayPalScope", DoNotGenerateAcw=true)]
	public sealed class PayPalScope : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='ADDRESS']"
		[Register ("ADDRESS")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope Address {
			// Nothing is cached, so every read of this property makes a JNI static field access.
			get {
				// GetObjectValue returns a local reference to the field's object. GetObject with
				// TransferLocalRef maps it to a managed PayPalScope and releases that local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("ADDRESS.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='EMAIL']"
		[Register ("EMAIL")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope Email {
			get {
				// The lookup key is the field name, a dot and the field's JNI type descriptor, and
				// a mismatch in either part makes the field lookup fail.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("EMAIL.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='FUTURE_PAYMENTS']"
		[Register ("FUTURE_PAYMENTS")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope FuturePayments {
			get {
				// Hold the result in a local variable when it is needed repeatedly, for example in
				// a loop, because each read goes back to Java.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("FUTURE_PAYMENTS.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='OPENID']"
		[Register ("OPENID")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope Openid {
			get {
				// Compare two reads of a constant with Equals rather than assuming both reads
				// return the same managed wrapper object.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("OPENID.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='PAYPAL_ATTRIBUTES']"
		[Register ("PAYPAL_ATTRIBUTES")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope PaypalAttributes {
			get {
				// Same field-read pattern as the other constants, for the PAYPAL_ATTRIBUTES field.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("PAYPAL_ATTRIBUTES.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='PHONE']"
		[Register ("PHONE")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope Phone {
			get {
				// Same field-read pattern, for the PHONE field.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("PHONE.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/field[@name='PROFILE']"
		[Register ("PROFILE")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope Profile {
			get {
				// Same field-read pattern, for the PROFILE field.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (_members.StaticFields.GetObjectValue ("PROFILE.Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum's class reference. The new modifier hides the member inherited
		/// from Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Directs the base Enum and Object machinery to this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the base class compare runtime types with this sealed type when it dispatches
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code gets instances only from the static properties, ValueOf and
		/// Values, or from the runtime wrapping a handle, and never by creating a new constant.
		/// </summary>
		internal PayPalScope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/method[@name='getScopeUri' and count(parameter)=0]"
		public unsafe string ScopeUri {
			[Register ("getScopeUri", "()Ljava/lang/String;", "GetGetScopeUriHandler")]
			get {
				const string __id = "getScopeUri.()Ljava/lang/String;";
				// The abstract-method invocation dispatches virtually on the Java object, so the
				// string comes from whichever enum constant this peer wraps.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);

				// The returned local reference is converted and released, and a null Java result
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope ValueOf (string name)
		{
			// The name must match a Java constant name exactly, such as "EMAIL". An unknown or
			// null name makes Java throw, and that surfaces as a managed exception, with the
			// argument reference still deleted in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;", __args);
				// The result reference is handed to GetObject, which takes ownership and releases
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PayPalScope']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope[] Values ()
		{
			const string __id = "values.()[Lcom/paypal/android/sdk/onetouch/core/sdk/PayPalScope;";
			// values takes no arguments, so null is passed in place of an argument block.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed PayPalScope array from the Java array and releases the
			// array's local reference. The cast is needed because GetArray returns an untyped
			// Array.
			return (global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PayPalScope));
		}

		/// <summary>
		/// Member table shared by every field, method and property of this enum wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/sdk/PayPalScope", typeof (PayPalScope));
	}
}
