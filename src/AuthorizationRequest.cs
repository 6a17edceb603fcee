/*
 * Lets managed code create and use the Java class
 * com/paypal/android/sdk/onetouch/core/AuthorizationRequest, a subclass of the Request wrapper.
 * Calls go both ways. Managed members forward to the Java object through the shared static
 * _members table, which caches the Java class and its method IDs. Java calls back into managed
 * overrides through the static n_ callbacks, reached via handler methods that create and cache one
 * delegate each. Builder-style methods such as WithScopeValue and InvokePrivacyUrl return an
 * AuthorizationRequest, so calls can be chained. Every JNI reference is either handed to a wrapper
 * with TransferLocalRef or deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Paypal.Android.Sdk.Onetouch.Core.Config;

namespace Com.Paypal.Android.Sdk.Onetouch.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/AuthorizationRequest", DoNotGenerateAcw=true)]
	public class AuthorizationRequest : global::Com.Paypal.Android.Sdk.Onetouch.Core.Request {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field, whose JNI type is Parcelable$Creator, each time the
			// property is read. It wraps the local reference as an IParcelableCreator, and
			// TransferLocalRef lets the wrapper own and release that reference. Android uses this
			// creator to rebuild the Java object from a Parcel.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Holds the per-class JNI lookup table shared by every instance. It ties the Java class
		/// name to this managed type, and every constructor, method and field access below resolves
		/// its IDs through it. The first access to it loads the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/AuthorizationRequest", typeof (AuthorizationRequest));

		/// <summary>
		/// Hides the base class's class_ref with the handle of this Java class, so code that asks
		/// this type for its class gets AuthorizationRequest and not Request.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table rather than the base's makes calls made through the base
		/// Request members resolve against the AuthorizationRequest Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// this wrapper level. Calls from a managed subclass can then be sent to this Java
		/// implementation instead of looping back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The handle and ownership
		/// flag go straight to the base, and no Java constructor runs.
		/// </summary>
		protected AuthorizationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/constructor[@name='AuthorizationRequest' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AuthorizationRequest (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it first and the runtime is activating its managed peer. Returning here
			// keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The key is the JNI constructor signature: one Context argument, void return.
			const string __id = "(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero), not as an error
			// raised on the managed side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Passing GetType() means a managed subclass gets an instance of its own Java
			// counterpart rather than a plain AuthorizationRequest.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle must be set before FinishCreateInstance so the new Java object is tied to
			// this managed instance while the Java constructor runs. TransferLocalRef makes this
			// wrapper the owner of the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps context reachable until after the JNI call. Without it the collector could
			// finalize the wrapper, and release the Java reference, while Java still reads the raw
			// handle in __args.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Caches the delegate that Java uses to call getAdditionalPayloadAttributes on a managed
		/// override. It starts null and is filled on first request.
		/// </summary>
		static Delegate cb_getAdditionalPayloadAttributes;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on the property, not through a direct call. It builds the delegate once and
		/// returns the cached one after that. CreateDelegate wraps the callback so managed
		/// exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetAdditionalPayloadAttributesHandler ()
		{
			if (cb_getAdditionalPayloadAttributes == null)
				cb_getAdditionalPayloadAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalPayloadAttributes);
			return cb_getAdditionalPayloadAttributes;
		}

		/// <summary>
		/// Java enters here when getAdditionalPayloadAttributes is called on an object backed by a
		/// managed subclass. The Java object is looked up with DoNotTransfer because the JVM owns
		/// the reference it passed in. The managed property is then read, which may be an override.
		/// </summary>
		static IntPtr n_GetAdditionalPayloadAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java Map and returns a new local reference,
			// which Java takes over when the native call returns.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AdditionalPayloadAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only this class and its subclasses can read the map. Because it is virtual
		/// and registered, a managed subclass override is also what Java sees through the callback
		/// above.
		/// </summary>
		protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> AdditionalPayloadAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getAdditionalPayloadAttributes' and count(parameter)=0]"
			[Register ("getAdditionalPayloadAttributes", "()Ljava/util/Map;", "GetGetAdditionalPayloadAttributesHandler")]
			get {
				const string __id = "getAdditionalPayloadAttributes.()Ljava/util/Map;";
				// Calls the Java getter with no arguments (null args). The returned Map reference
				// is wrapped as a JavaDictionary, which takes ownership of the local reference
				// through TransferLocalRef.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for getPrivacyUrl callbacks. Like the other cb_ fields, it is shared
		/// by all instances and created on first use.
		/// </summary>
		static Delegate cb_getPrivacyUrl;
#pragma warning disable 0169
		static Delegate GetGetPrivacyUrlHandler ()
		{
			if (cb_getPrivacyUrl == null)
				cb_getPrivacyUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrivacyUrl);
			return cb_getPrivacyUrl;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed result into a Java string reference, which is
		/// returned to Java as the method's result.
		/// </summary>
		static IntPtr n_GetPrivacyUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrivacyUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only view of the Java getter. The value is set through InvokePrivacyUrl, which
		/// returns a request object instead of assigning a property.
		/// </summary>
		public virtual unsafe string PrivacyUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getPrivacyUrl' and count(parameter)=0]"
			[Register ("getPrivacyUrl", "()Ljava/lang/String;", "GetGetPrivacyUrlHandler")]
			get {
				const string __id = "getPrivacyUrl.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string. TransferLocalRef
				// releases the returned local reference after the copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for getScopeString callbacks from Java.
		/// </summary>
		static Delegate cb_getScopeString;
#pragma warning disable 0169
		static Delegate GetGetScopeStringHandler ()
		{
			if (cb_getScopeString == null)
				cb_getScopeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeString);
			return cb_getScopeString;
		}

		static IntPtr n_GetScopeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScopeString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the scope text held by the Java object. Values are added through WithScopeValue,
		/// and how they are joined into this string is decided on the Java side.
		/// </summary>
		public virtual unsafe string ScopeString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getScopeString' and count(parameter)=0]"
			[Register ("getScopeString", "()Ljava/lang/String;", "GetGetScopeStringHandler")]
			get {
				const string __id = "getScopeString.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for getUserAgreementUrl callbacks from Java.
		/// </summary>
		static Delegate cb_getUserAgreementUrl;
#pragma warning disable 0169
		static Delegate GetGetUserAgreementUrlHandler ()
		{
			if (cb_getUserAgreementUrl == null)
				cb_getUserAgreementUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAgreementUrl);
			return cb_getUserAgreementUrl;
		}

		static IntPtr n_GetUserAgreementUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserAgreementUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over the Java getter. It is set through InvokeUserAgreementUrl.
		/// </summary>
		public virtual unsafe string UserAgreementUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getUserAgreementUrl' and count(parameter)=0]"
			[Register ("getUserAgreementUrl", "()Ljava/lang/String;", "GetGetUserAgreementUrlHandler")]
			get {
				const string __id = "getUserAgreementUrl.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java callbacks into a managed GetBrowserSwitchRecipe override.
		/// Its Func type has three IntPtr inputs (JNI env, this, config) and one IntPtr result.
		/// </summary>
		static Delegate cb_getBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler ()
		{
			if (cb_getBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ == null)
				cb_getBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_);
			return cb_getBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_;
		}

		/// <summary>
		/// Wraps the incoming config handle without taking ownership, calls the managed method, and
		/// hands back a new local reference to the resulting Recipe. A null Recipe becomes a null
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBrowserSwitchRecipe (config));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getBrowserSwitchRecipe' and count(parameter)=1 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.config.OtcConfiguration']]"
		[Register ("getBrowserSwitchRecipe", "(Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Lcom/paypal/android/sdk/onetouch/core/config/Recipe;", "GetGetBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler")]
		public override unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe GetBrowserSwitchRecipe (global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config)
		{
			// The key combines the Java method name with its full JNI signature: one
			// OtcConfiguration argument, a Recipe result. The pair must match the Java method
			// exactly, or the method ID lookup fails.
			const string __id = "getBrowserSwitchRecipe.(Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Lcom/paypal/android/sdk/onetouch/core/config/Recipe;";
			var __args = stackalloc JniArgumentValue [1];
			// Only the raw handle goes into the stack-allocated argument block. A null config is
			// sent as a Java null.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
			try {
				// InvokeVirtualObjectMethod uses virtual or non-virtual dispatch depending on the
				// managed runtime type. The returned reference is wrapped as a Recipe, and the
				// wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Placed in finally so config stays alive even when the Java call throws.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Caches the delegate for getBrowserSwitchUrl callbacks. It takes a Context and an
		/// OtcConfiguration and returns a Java string.
		/// </summary>
		static Delegate cb_getBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler ()
		{
			if (cb_getBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ == null)
				cb_getBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_);
			return cb_getBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_;
		}

		/// <summary>
		/// Both argument handles belong to the JVM, so they are wrapped with DoNotTransfer. The
		/// string result of the managed method goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_config)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetBrowserSwitchUrl (context, config));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getBrowserSwitchUrl' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.config.OtcConfiguration']]"
		[Register ("getBrowserSwitchUrl", "(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Ljava/lang/String;", "GetGetBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler")]
		public override unsafe string GetBrowserSwitchUrl (global::Android.Content.Context context, global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config)
		{
			// The JNI signature lists Context then OtcConfiguration, and __args must follow that
			// same order.
			const string __id = "getBrowserSwitchUrl.(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
			try {
				// The Java string is copied into a managed string, and its local reference is
				// released through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the call has returned or thrown, because
				// only their raw handles sit in __args.
				GC.KeepAlive (context);
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Caches the delegate for getRecipeToExecute callbacks from Java.
		/// </summary>
		static Delegate cb_getRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler ()
		{
			if (cb_getRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ == null)
				cb_getRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_);
			return cb_getRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetRecipeToExecute. The Context and
		/// configuration arrive as borrowed handles.
		/// </summary>
		static IntPtr n_GetRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_config)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRecipeToExecute (context, config));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='getRecipeToExecute' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.config.OtcConfiguration']]"
		[Register ("getRecipeToExecute", "(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Lcom/paypal/android/sdk/onetouch/core/config/Recipe;", "GetGetRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler")]
		public override unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe GetRecipeToExecute (global::Android.Content.Context context, global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config)
		{
			// Same Context-then-OtcConfiguration argument order as GetBrowserSwitchUrl, but the
			// Java method returns a Recipe instead of a string.
			const string __id = "getRecipeToExecute.(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Lcom/paypal/android/sdk/onetouch/core/config/Recipe;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
			try {
				// The Recipe chosen on the Java side is wrapped, and the wrapper owns the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Caches the delegate for parseBrowserResponse callbacks. It receives a ContextInspector
		/// and a Uri.
		/// </summary>
		static Delegate cb_parseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetParseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_Handler ()
		{
			if (cb_parseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_ == null)
				cb_parseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_);
			return cb_parseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the borrowed ContextInspector and Uri handles, runs the managed parser, and
		/// returns the Result as a new local reference.
		/// </summary>
		static IntPtr n_ParseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contextInspector, IntPtr native_uri)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector contextInspector = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector> (native_contextInspector, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseBrowserResponse (contextInspector, uri));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='parseBrowserResponse' and count(parameter)=2 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.base.ContextInspector'] and parameter[2][@type='android.net.Uri']]"
		[Register ("parseBrowserResponse", "(Lcom/paypal/android/sdk/onetouch/core/base/ContextInspector;Landroid/net/Uri;)Lcom/paypal/android/sdk/onetouch/core/Result;", "GetParseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_Handler")]
		public override unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Result ParseBrowserResponse (global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector contextInspector, global::Android.Net.Uri uri)
		{
			// Takes a ContextInspector and an android.net.Uri and returns a core Result. This
			// signature has to stay in step with the Register attribute above.
			const string __id = "parseBrowserResponse.(Lcom/paypal/android/sdk/onetouch/core/base/ContextInspector;Landroid/net/Uri;)Lcom/paypal/android/sdk/onetouch/core/Result;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((contextInspector == null) ? IntPtr.Zero : contextInspector.Handle);
			__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : uri.Handle);
			try {
				// The Result built by Java from the Uri is wrapped, and the wrapper owns its
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Result> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable through the whole Java call, including when it
				// throws.
				GC.KeepAlive (contextInspector);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java privacyUrl(String) method, which the managed side
		/// exposes as InvokePrivacyUrl.
		/// </summary>
		static Delegate cb_privacyUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvokePrivacyUrl_Ljava_lang_String_Handler ()
		{
			if (cb_privacyUrl_Ljava_lang_String_ == null)
				cb_privacyUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokePrivacyUrl_Ljava_lang_String_);
			return cb_privacyUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands in a string reference it owns. It is copied into a managed string with
		/// DoNotTransfer, so the JVM's reference is left alone.
		/// </summary>
		static IntPtr n_InvokePrivacyUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privacyUrl)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string privacyUrl = JNIEnv.GetString (native_privacyUrl, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result, an AuthorizationRequest, to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.InvokePrivacyUrl (privacyUrl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='privacyUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("privacyUrl", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;", "GetInvokePrivacyUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest InvokePrivacyUrl (string privacyUrl)
		{
			// Unlike the object arguments elsewhere, a string has no existing Java handle. A new
			// Java string is made here and owned by this method.
			const string __id = "privacyUrl.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;";
			// Created before the try block, so the finally clause always has a reference to delete
			// once the Java call is done.
			IntPtr native_privacyUrl = JNIEnv.NewString (privacyUrl);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_privacyUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns an AuthorizationRequest, which lets calls be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string whether the call succeeded or threw, so
				// repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_privacyUrl);
			}
		}

		/// <summary>
		/// Caches the delegate for trackFpti callbacks. It is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_trackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_;
#pragma warning disable 0169
		static Delegate GetTrackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_Handler ()
		{
			if (cb_trackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_ == null)
				cb_trackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_);
			return cb_trackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_;
		}

		/// <summary>
		/// Wraps the Context, TrackingPoint and Protocol handles without taking ownership and calls
		/// the managed TrackFpti. Nothing is returned to Java.
		/// </summary>
		static void n_TrackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_trackingPoint, IntPtr native_protocol)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint trackingPoint = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (native_trackingPoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol protocol = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (native_protocol, JniHandleOwnership.DoNotTransfer);
			// Any override of TrackFpti runs here when Java reports a tracking point.
			__this.TrackFpti (context, trackingPoint, protocol);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='trackFpti' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.fpti.TrackingPoint'] and parameter[3][@type='com.paypal.android.sdk.onetouch.core.enums.Protocol']]"
		[Register ("trackFpti", "(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;)V", "GetTrackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_Handler")]
		public override unsafe void TrackFpti (global::Android.Content.Context context, global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint trackingPoint, global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol protocol)
		{
			// The trailing V in the signature marks a void Java method, so InvokeVirtualVoidMethod
			// is used below and there is no result to wrap.
			const string __id = "trackFpti.(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue ((trackingPoint == null) ? IntPtr.Zero : trackingPoint.Handle);
			// Protocol is a Java object wrapper like the others, so a null value is passed as a
			// Java null.
			__args [2] = new JniArgumentValue ((protocol == null) ? IntPtr.Zero : protocol.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// These calls come after the Java call returns, which keeps all three arguments alive
			// for its whole duration.
			GC.KeepAlive (context);
			GC.KeepAlive (trackingPoint);
			GC.KeepAlive (protocol);
		}

		/// <summary>
		/// Caches the delegate for the Java userAgreementUrl(String) method, exposed as
		/// InvokeUserAgreementUrl.
		/// </summary>
		static Delegate cb_userAgreementUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvokeUserAgreementUrl_Ljava_lang_String_Handler ()
		{
			if (cb_userAgreementUrl_Ljava_lang_String_ == null)
				cb_userAgreementUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeUserAgreementUrl_Ljava_lang_String_);
			return cb_userAgreementUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string, calls the managed method, and returns its
		/// AuthorizationRequest as a new local reference.
		/// </summary>
		static IntPtr n_InvokeUserAgreementUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAgreementUrl)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userAgreementUrl = JNIEnv.GetString (native_userAgreementUrl, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeUserAgreementUrl (userAgreementUrl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='userAgreementUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("userAgreementUrl", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;", "GetInvokeUserAgreementUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest InvokeUserAgreementUrl (string userAgreementUrl)
		{
			// Follows the same pattern as InvokePrivacyUrl: a temporary Java string, a virtual
			// call, a wrapped AuthorizationRequest result, and cleanup in finally.
			const string __id = "userAgreementUrl.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;";
			IntPtr native_userAgreementUrl = JNIEnv.NewString (userAgreementUrl);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userAgreementUrl);
				// The call runs inside try, so the temporary string created just before it is
				// released even when Java throws.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string made for the argument.
				JNIEnv.DeleteLocalRef (native_userAgreementUrl);
			}
		}

		/// <summary>
		/// Caches the delegate for validateV1V2Response callbacks. The Func ends in bool because
		/// the Java method returns a boolean (JNI Z).
		/// </summary>
		static Delegate cb_validateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetValidateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_Handler ()
		{
			if (cb_validateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_ == null)
				cb_validateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ValidateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_);
			return cb_validateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_;
		}

		/// <summary>
		/// A primitive boolean needs no handle conversion, so the managed result goes straight back
		/// to Java.
		/// </summary>
		static bool n_ValidateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contextInspector, IntPtr native_extras)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector contextInspector = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector> (native_contextInspector, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateV1V2Response (contextInspector, extras);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='validateV1V2Response' and count(parameter)=2 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.base.ContextInspector'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("validateV1V2Response", "(Lcom/paypal/android/sdk/onetouch/core/base/ContextInspector;Landroid/os/Bundle;)Z", "GetValidateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_Handler")]
		public override unsafe bool ValidateV1V2Response (global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector contextInspector, global::Android.OS.Bundle extras)
		{
			// Takes a ContextInspector and a Bundle of extras. The Z at the end of the signature
			// selects InvokeVirtualBooleanMethod.
			const string __id = "validateV1V2Response.(Lcom/paypal/android/sdk/onetouch/core/base/ContextInspector;Landroid/os/Bundle;)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((contextInspector == null) ? IntPtr.Zero : contextInspector.Handle);
			__args [1] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : extras.Handle);
			try {
				// The boolean comes back directly from JNI, with no reference to wrap or release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (contextInspector);
				GC.KeepAlive (extras);
			}
		}

		/// <summary>
		/// Caches the delegate for withAdditionalPayloadAttribute callbacks, which take two string
		/// arguments.
		/// </summary>
		static Delegate cb_withAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_withAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_withAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_);
			return cb_withAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the key and value strings out of borrowed Java references, then returns the
		/// resulting request to Java.
		/// </summary>
		static IntPtr n_WithAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAdditionalPayloadAttribute (key, value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='withAdditionalPayloadAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("withAdditionalPayloadAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;", "GetWithAdditionalPayloadAttribute_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest WithAdditionalPayloadAttribute (string key, string value)
		{
			// Adds one key/value pair on the Java side and returns an AuthorizationRequest for
			// chaining. The pairs are read back through the AdditionalPayloadAttributes map.
			const string __id = "withAdditionalPayloadAttribute.(Ljava/lang/String;Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;";
			// Two temporary Java strings are created, one for the key and one for the value. Both
			// are freed in the finally block below.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned request, and the wrapper takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both deletes run in finally, so neither string reference is left behind when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate for withScopeValue callbacks from Java.
		/// </summary>
		static Delegate cb_withScopeValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithScopeValue_Ljava_lang_String_Handler ()
		{
			if (cb_withScopeValue_Ljava_lang_String_ == null)
				cb_withScopeValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithScopeValue_Ljava_lang_String_);
			return cb_withScopeValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed scope string, runs the managed WithScopeValue, and returns its
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithScopeValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scopeValue)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string scopeValue = JNIEnv.GetString (native_scopeValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithScopeValue (scopeValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='AuthorizationRequest']/method[@name='withScopeValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withScopeValue", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;", "GetWithScopeValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest WithScopeValue (string scopeValue)
		{
			// Adds one scope value on the Java side and returns an AuthorizationRequest. Repeated
			// calls build up the text later read from ScopeString.
			const string __id = "withScopeValue.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/AuthorizationRequest;";
			// This reference exists only for the duration of the call, and this method owns it.
			IntPtr native_scopeValue = JNIEnv.NewString (scopeValue);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scopeValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.AuthorizationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary scope string after the call, whether it returned normally or
				// threw.
				JNIEnv.DeleteLocalRef (native_scopeValue);
			}
		}

	}
}
