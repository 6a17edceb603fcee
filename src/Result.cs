/*
 * Wraps the Java Result that ParseBrowserResponse returns. It gives read-only access to the
 * outcome (ResultType), the kind of response (ResponseType), the response fields as a dictionary,
 * and any error. Each getter calls the Java getter by name and signature through the shared
 * JniPeerMembers and takes over the returned reference, while the n_ callbacks let Java read these
 * properties from a managed subclass. In the tests a success carries an authorization code and no
 * error, while a cancel or a non-matching reply gives Cancel or Error.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Result']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/Result", DoNotGenerateAcw=true)]
	public class Result : global::Java.Lang.Object {

		/// <summary>
		/// Shared cache of the Java class and method IDs for Result, used by every getter below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/Result", typeof (Result));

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

		/// <summary>
		/// Used to wrap a Result that already exists on the Java side, such as one returned from a
		/// Java call.
		/// </summary>
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Runs when Java calls getError on a managed subclass; the Throwable is passed back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Result __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Throwable Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Result']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Ljava/lang/Throwable;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Throwable the Java getter returns. The tests expect null after a
				// success, and a ResponseParsingException with a non-empty message when the return
				// URI does not match.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponse);
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Result __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is turned into a Java Map reference for the Java caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Response);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Response {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Result']/method[@name='getResponse' and count(parameter)=0]"
			[Register ("getResponse", "()Ljava/util/Map;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the java.util.Map as an IDictionary<string, string> and takes over the
				// local reference; Program guards with ?? before iterating. In the success test
				// the map holds only code and state, already decoded (C0DE%2B1 becomes C0DE+1).
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResponseType;
#pragma warning disable 0169
		static Delegate GetGetResponseTypeHandler ()
		{
			if (cb_getResponseType == null)
				cb_getResponseType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseType);
			return cb_getResponseType;
		}

		static IntPtr n_GetResponseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Result __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the ResponseType object back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ResponseType);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType ResponseType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Result']/method[@name='getResponseType' and count(parameter)=0]"
			[Register ("getResponseType", "()Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;", "GetGetResponseTypeHandler")]
			get {
				const string __id = "getResponseType.()Lcom/paypal/android/sdk/onetouch/core/enums/ResponseType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Java enums come back as wrapper objects, not C# enum values, so the tests
				// compare them with Assert.Equal. Program reads this with ?. and prints none for
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResponseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResultType;
#pragma warning disable 0169
		static Delegate GetGetResultTypeHandler ()
		{
			if (cb_getResultType == null)
				cb_getResultType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultType);
			return cb_getResultType;
		}

		static IntPtr n_GetResultType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Result __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern for getResultType.
			return JNIEnv.ToLocalJniHandle (__this.ResultType);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType ResultType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Result']/method[@name='getResultType' and count(parameter)=0]"
			[Register ("getResultType", "()Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;", "GetGetResultTypeHandler")]
			get {
				const string __id = "getResultType.()Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The tests expect Success when the return URI matches the request, Cancel for a
				// cancel path, and Error otherwise.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
