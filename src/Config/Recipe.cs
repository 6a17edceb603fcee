/*
 * Exposes two read-only values of a Java Recipe, its Protocol and its Target, which Program reads
 * after Request.GetRecipeToExecute. Each getter calls the Java method by its name and signature
 * through the shared JniPeerMembers and wraps the returned reference. Each n_ callback goes the
 * other way: it serves a Java call on an instance whose managed subclass overrides the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Config {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.config']/class[@name='Recipe']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/config/Recipe", DoNotGenerateAcw=true)]
	public class Recipe : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class and method IDs for this type, looked up by the name-plus-signature
		/// strings in each getter. All instances share it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/config/Recipe", typeof (Recipe));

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

		protected Recipe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created at most once, on first request by the runtime, which finds GetGetProtocolHandler
		/// by the name given in the Register attribute.
		/// </summary>
		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
			return cb_getProtocol;
		}

		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the managed peer is
			// looked up, not taken over.
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back a fresh local reference for the Java caller, since the managed value's
			// own handle stays owned by its peer.
			return JNIEnv.ToLocalJniHandle (__this.Protocol);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol Protocol {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.config']/class[@name='Recipe']/method[@name='getProtocol' and count(parameter)=0]"
			[Register ("getProtocol", "()Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;", "GetGetProtocolHandler")]
			get {
				const string __id = "getProtocol.()Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the local reference the call
				// returned, so it is released rather than left behind on repeated calls.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTarget;
#pragma warning disable 0169
		static Delegate GetGetTargetHandler ()
		{
			if (cb_getTarget == null)
				cb_getTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTarget);
			return cb_getTarget;
		}

		/// <summary>
		/// Same shape as n_GetProtocol, for getTarget.
		/// </summary>
		static IntPtr n_GetTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Target);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget Target {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.config']/class[@name='Recipe']/method[@name='getTarget' and count(parameter)=0]"
			[Register ("getTarget", "()Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;", "GetGetTargetHandler")]
			get {
				const string __id = "getTarget.()Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
