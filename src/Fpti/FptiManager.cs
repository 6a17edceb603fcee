/*
 * Lets C# code call the Java class's trackFpti method through JNI, and lets a Java call to
 * trackFpti reach a C# override on a managed subclass. Both directions resolve the Java class and
 * its method IDs through the shared static _members table. Outbound, TrackFpti turns the string
 * and dictionary into Java local references, calls the Java method, then frees those references.
 * Inbound, the runtime gets a delegate from the handler getter, and that delegate runs
 * n_TrackFpti..., which rebuilds managed arguments and calls TrackFpti on the managed instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Fpti
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='FptiManager']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/fpti/FptiManager", DoNotGenerateAcw=true)]
	public class FptiManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the inbound trackFpti callback. It stays null until the handler
		/// getter first runs, and that getter returns the same delegate on every later call.
		/// </summary>
		static Delegate cb_trackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_;
		/// <summary>
		/// Handle of the Java class reference held by _members. The new modifier hides the base
		/// member of the same name, so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes the base Java.Lang.Object machinery use this class's member table, so instance
		/// calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class compare an instance's runtime type
		/// against this type when it decides how to dispatch calls into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer argument says whether this peer
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected FptiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='FptiManager']/constructor[@name='FptiManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FptiManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When construction started on the Java side, Handle is already set, and returning
			// here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The start call yields a local reference to the new Java object, SetHandle takes it
			// over so this peer owns it, and the finish call completes construction with the peer
			// already bound. Because of that, the finish call must come after SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on TrackFpti names this getter. The runtime calls it to get the
		/// native implementation it binds for trackFpti, so Java calls on a managed subclass land
		/// in n_TrackFpti....
		/// </summary>
		static Delegate GetTrackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_Handler ()
		{
			// CreateDelegate wraps the static method so that a managed exception is handled at the
			// JNI boundary rather than unwinding into Java frames.
			if (cb_trackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_ == null)
				cb_trackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_);
			return cb_trackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_;
		}

		/// <summary>
		/// Every incoming handle is converted with DoNotTransfer because Java still owns the
		/// references it passed. The call then goes to the virtual TrackFpti, so a subclass
		/// override runs with managed arguments.
		/// </summary>
		static void n_TrackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point, IntPtr native_environmentName, IntPtr native_fptiDataBundle, IntPtr native_protocol)
		{
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.FptiManager __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.FptiManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint point = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint> (native_point, JniHandleOwnership.DoNotTransfer);
			// A null Java string becomes a null managed string.
			string environmentName = JNIEnv.GetString (native_environmentName, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> fptiDataBundle = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_fptiDataBundle, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol protocol = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol> (native_protocol, JniHandleOwnership.DoNotTransfer);
			__this.TrackFpti (point, environmentName, fptiDataBundle, protocol);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.fpti']/class[@name='FptiManager']/method[@name='trackFpti' and count(parameter)=4 and parameter[1][@type='com.paypal.android.sdk.onetouch.core.fpti.TrackingPoint'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='com.paypal.android.sdk.onetouch.core.enums.Protocol']]"
		[Register ("trackFpti", "(Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;Ljava/lang/String;Ljava/util/Map;Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;)V", "GetTrackFpti_Lcom_paypal_android_sdk_onetouch_core_fpti_TrackingPoint_Ljava_lang_String_Ljava_util_Map_Lcom_paypal_android_sdk_onetouch_core_enums_Protocol_Handler")]
		public virtual unsafe void TrackFpti (global::Com.Paypal.Android.Sdk.Onetouch.Core.Fpti.TrackingPoint point, string environmentName, global::System.Collections.Generic.IDictionary<string, string> fptiDataBundle, global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.Protocol protocol)
		{
			// The environment name and the map need new local references here, while point and
			// protocol pass their existing handles. The finally block deletes both new references
			// even if the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_environmentName = JNIEnv.NewString (environmentName);
			IntPtr native_fptiDataBundle = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (fptiDataBundle);
			try {
				// The slots follow the Java signature order of point, environment name, map and
				// protocol. A null point or protocol is sent as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : point.Handle);
				__args [1] = new JniArgumentValue (native_environmentName);
				__args [2] = new JniArgumentValue (native_fptiDataBundle);
				__args [3] = new JniArgumentValue ((protocol == null) ? IntPtr.Zero : protocol.Handle);
				// The key is the method name, a dot and the JNI signature. It has to match the
				// Java method exactly or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackFpti.(Lcom/paypal/android/sdk/onetouch/core/fpti/TrackingPoint;Ljava/lang/String;Ljava/util/Map;Lcom/paypal/android/sdk/onetouch/core/enums/Protocol;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_environmentName);
				JNIEnv.DeleteLocalRef (native_fptiDataBundle);
				// KeepAlive holds the managed wrappers until the Java call has returned, so a
				// finalizer cannot release their handles while Java may still be using them.
				GC.KeepAlive (point);
				GC.KeepAlive (fptiDataBundle);
				GC.KeepAlive (protocol);
			}
		}

		/// <summary>
		/// Member table shared by the constructor, TrackFpti and the peer properties. It is created
		/// once, when the type is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/fpti/FptiManager", typeof (FptiManager));
	}
}
