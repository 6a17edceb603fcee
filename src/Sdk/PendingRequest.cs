/*
 * Wraps a Java object whose constructor takes a success flag, a request target, a client metadata
 * id and an Intent, and whose four getters are named after those values. Each getter calls its
 * Java method virtually. Each also has a matching n_ callback and handler getter, so that when a
 * managed subclass overrides the property, Java calls reach the override. Those callbacks turn the
 * managed result back into a new local reference for Java. Handler delegates are created on first
 * request and cached in static fields, and every call resolves through the shared _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PendingRequest']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/sdk/PendingRequest", DoNotGenerateAcw=true)]
	public class PendingRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegates for the four inbound getter callbacks. Each starts null and is filled
		/// by its handler getter on first request.
		/// </summary>
		static Delegate cb_getClientMetadataId;
		static Delegate cb_getIntent;
		static Delegate cb_isSuccess;
		static Delegate cb_getRequestTarget;
		/// <summary>
		/// Handle of this Java class's reference. It hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class compare an instance's runtime type
		/// with this type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, taking ownership only as transfer directs.
		/// </summary>
		protected PendingRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PendingRequest']/constructor[@name='PendingRequest' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.enums.RequestTarget'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Intent']]"
		[Register (".ctor", "(ZLcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;Ljava/lang/String;Landroid/content/Intent;)V", "")]
		public unsafe PendingRequest (bool success, global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget requestTarget, string clientMetadataId, global::Android.Content.Intent intent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Only clientMetadataId needs a new local reference, because requestTarget and intent
			// pass their existing handles. A null in any of the three becomes a null Java
			// reference.
			IntPtr native_clientMetadataId = JNIEnv.NewString (clientMetadataId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The slots follow the Java constructor signature of boolean, RequestTarget,
				// String and Intent. The bool is passed as a JNI boolean value.
				__args [0] = new JniArgumentValue (success);
				__args [1] = new JniArgumentValue ((requestTarget == null) ? IntPtr.Zero : requestTarget.Handle);
				__args [2] = new JniArgumentValue (native_clientMetadataId);
				__args [3] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : intent.Handle);
				// The same argument block feeds both the start and finish calls, so its references
				// must stay valid until construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;Ljava/lang/String;Landroid/content/Intent;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;Ljava/lang/String;Landroid/content/Intent;)V", this, __args);
			} finally {
				// The string reference is deleted only after both construction calls, and the
				// wrappers are kept alive to the same point so their handles stay valid
				// throughout.
				JNIEnv.DeleteLocalRef (native_clientMetadataId);
				GC.KeepAlive (requestTarget);
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// The Register attribute on ClientMetadataId names this getter. The runtime calls it to
		/// bind getClientMetadataId to n_GetClientMetadataId for managed subclasses.
		/// </summary>
		static Delegate GetGetClientMetadataIdHandler ()
		{
			if (cb_getClientMetadataId == null)
				cb_getClientMetadataId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientMetadataId);
			return cb_getClientMetadataId;
		}

		/// <summary>
		/// Java receives the returned value as its method result. NewString makes a new local
		/// reference for it, which is why nothing is deleted here, and a null string gives a null
		/// reference.
		/// </summary>
		static IntPtr n_GetClientMetadataId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClientMetadataId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PendingRequest']/method[@name='getClientMetadataId' and count(parameter)=0]"
		public virtual unsafe string ClientMetadataId {
			[Register ("getClientMetadataId", "()Ljava/lang/String;", "GetGetClientMetadataIdHandler")]
			get {
				const string __id = "getClientMetadataId.()Ljava/lang/String;";
				// Virtual dispatch means a Java-side override of getClientMetadataId supplies the
				// value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);

				// The result reference is converted and released, and null maps to null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate that routes Java getIntent calls to n_GetIntent.
		/// </summary>
		static Delegate GetGetIntentHandler ()
		{
			if (cb_getIntent == null)
				cb_getIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntent);
			return cb_getIntent;
		}

		static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Intent's object, or a null
			// reference when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PendingRequest']/method[@name='getIntent' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Intent Intent {
			[Register ("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler")]
			get {
				const string __id = "getIntent.()Landroid/content/Intent;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);

				// The returned reference is converted into a managed Intent and the local
				// reference is released. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate that routes Java isSuccess calls to n_IsSuccess.
		/// </summary>
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool travels as a JNI boolean, so this path creates and frees no reference.
			return __this.IsSuccess;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PendingRequest']/method[@name='isSuccess' and count(parameter)=0]"
		public virtual unsafe bool IsSuccess {
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				const string __id = "isSuccess.()Z";
				// The value comes back directly, with no reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate that routes Java getRequestTarget calls to
		/// n_GetRequestTarget.
		/// </summary>
		static Delegate GetGetRequestTargetHandler ()
		{
			if (cb_getRequestTarget == null)
				cb_getRequestTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestTarget);
			return cb_getRequestTarget;
		}

		static IntPtr n_GetRequestTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Sdk.PendingRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RequestTarget is returned to Java as a new local reference, or as a null
			// reference when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.RequestTarget);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.sdk']/class[@name='PendingRequest']/method[@name='getRequestTarget' and count(parameter)=0]"
		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget RequestTarget {
			[Register ("getRequestTarget", "()Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;", "GetGetRequestTargetHandler")]
			get {
				const string __id = "getRequestTarget.()Lcom/paypal/android/sdk/onetouch/core/enums/RequestTarget;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);

				// The local reference is taken over by the managed RequestTarget, and a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.RequestTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table shared by the constructor and the four getters. Each of them looks up its
		/// Java member by a name-and-signature key through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/sdk/PendingRequest", typeof (PendingRequest));
	}
}
