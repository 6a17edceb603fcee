/*
 * Binds the abstract Java Request type that drives one browser-switch round trip. Program sets the
 * environment, asks GetRecipeToExecute and GetBrowserSwitchUrl what to open, and after the browser
 * returns hands the URI to ParseBrowserResponse to get a Result. ValidateV1V2Response checks the
 * extras Bundle of a reply, and WriteToParcel with DescribeContents lets a request travel in a
 * Parcel. Concrete methods call Java through the shared JniPeerMembers, while the abstract ones
 * have no body here and are implemented by subclasses. Each n_ callback serves a Java call on a
 * managed subclass by finding the managed peer and calling the matching member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/Request", DoNotGenerateAcw=true)]
	public abstract class Request : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// One cache of Java class and method IDs for all Request instances, keyed by each method's
		/// name joined to its JNI signature with a dot.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/Request", typeof (Request));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tell the base type which Java class and managed type this binding stands for, so calls
		/// on a managed subclass are told apart from calls on a plain Java Request.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Built once on demand, when the runtime registers a Java override for a managed subclass
		/// and looks this method up by the name in the Register attribute. Lazy creation means the
		/// delegate exists only once it is needed.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object's handle. It returns the
		/// int straight back, as JNI needs no conversion for it.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Request __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed member, which may be a subclass override.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Runs describeContents on the Java object; the test expects 0 for an authorization
			// request.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached after first creation; the long name carries the JNI parameter type so overloads
		/// would not clash.
		/// </summary>
		static Delegate cb_environment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEnvironment_Ljava_lang_String_Handler ()
		{
			if (cb_environment_Ljava_lang_String_ == null)
				cb_environment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Environment_Ljava_lang_String_);
			return cb_environment_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when environment is invoked on a managed subclass instance;
		/// native_environment is the Java string argument.
		/// </summary>
		static IntPtr n_Environment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_environment)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Request __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without taking the caller's reference.
			string environment = JNIEnv.GetString (native_environment, JniHandleOwnership.DoNotTransfer);
			// The returned Request goes back as a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Environment (environment));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='environment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("environment", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/Request;", "GetEnvironment_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Request Environment (string environment)
		{
			const string __id = "environment.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/Request;";
			// NewString makes a Java string local reference that this method owns. The finally
			// below deletes it whether or not the call throws, so repeated calls do not pile up
			// local references.
			IntPtr native_environment = JNIEnv.NewString (environment);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environment);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns a Request, which Program and the tests use to chain
				// calls. If the Java method returns this same object, the lookup yields the
				// existing managed peer, so the tests' cast back to AuthorizationRequest works.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_environment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='getBrowserSwitchRecipe' and count(parameter)=1 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.config.OtcConfiguration']]"
		[Register ("getBrowserSwitchRecipe", "(Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Lcom/paypal/android/sdk/onetouch/core/config/Recipe;", "GetGetBrowserSwitchRecipe_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler")]
		public abstract global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe GetBrowserSwitchRecipe (global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='getBrowserSwitchUrl' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.config.OtcConfiguration']]"
		[Register ("getBrowserSwitchUrl", "(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Ljava/lang/String;", "GetGetBrowserSwitchUrl_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler")]
		public abstract string GetBrowserSwitchUrl (global::Android.Content.Context context, global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='getRecipeToExecute' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.config.OtcConfiguration']]"
		[Register ("getRecipeToExecute", "(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/config/OtcConfiguration;)Lcom/paypal/android/sdk/onetouch/core/config/Recipe;", "GetGetRecipeToExecute_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_config_OtcConfiguration_Handler")]
		public abstract global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.Recipe GetRecipeToExecute (global::Android.Content.Context context, global::Com.Paypal.Android.Sdk.Onetouch.Core.Config.OtcConfiguration config);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='parseBrowserResponse' and count(parameter)=2 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.base.ContextInspector'] and parameter[2][@type='android.net.Uri']]"
		[Register ("parseBrowserResponse", "(Lcom/paypal/android/sdk/onetouch/core/base/ContextInspector;Landroid/net/Uri;)Lcom/paypal/android/sdk/onetouch/core/Result;", "GetParseBrowserResponse_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_net_Uri_Handler")]
		public abstract global::Com.Paypal.Android.Sdk.Onetouch.Core.Result ParseBrowserResponse (global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector contextInspector, global::Android.Net.Uri uri);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='trackFpti' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.paypal.android.sdk.onetouch.core.fpti.TrackingPoint'] and parameter[3][@type='com.paypal.android.sdk.onetouch.core.enums.Protocol']]"
		[Register ("trackFpti", "(Landroid/content/Context;Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;)V", "GetTrackFpti_Landroid_content_Context_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_Handler")]
		public abstract void TrackFpti (global::Android.Content.Context context, global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint trackingPoint, global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol protocol);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='validateV1V2Response' and count(parameter)=2 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.base.ContextInspector'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("validateV1V2Response", "(Lcom/paypal/android/sdk/onetouch/core/base/ContextInspector;Landroid/os/Bundle;)Z", "GetValidateV1V2Response_Lcom_paypal_android_sdk_onetouch_core_base_ContextInspector_Landroid_os_Bundle_Handler")]
		public abstract bool ValidateV1V2Response (global::Com.Paypal.Android.Sdk.Onetouch.Core.Base.ContextInspector contextInspector, global::Android.OS.Bundle extras);

		/// <summary>
		/// Holds the callback delegate for writeToParcel, made once by the handler method below.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes flags as a plain int, so it is cast to ParcelableWriteFlags before the
		/// managed WriteToParcel runs. dest is wrapped without taking its reference, which stays
		/// with the Java caller.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Request __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core']/class[@name='Request']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			// (Landroid/os/Parcel;I)V means a Parcel and an int in, nothing back.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null Parcel goes to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : dest.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until the Java call returns, so the handle passed above
				// stays valid during the call.
				GC.KeepAlive (dest);
			}
		}
	}
}
