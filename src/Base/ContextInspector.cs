/*
 * Wraps a Java ContextInspector object so managed code can hold one and pass it into
 * Request.ParseBrowserResponse and ValidateV1V2Response. Creating one from a Context builds the
 * Java object through JNI and binds its handle to the new managed instance. The handle constructor
 * instead wraps an object that already exists on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.base']/class[@name='ContextInspector']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/base/ContextInspector", DoNotGenerateAcw=true)]
	public class ContextInspector : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/base/ContextInspector", typeof (ContextInspector));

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

		protected ContextInspector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.base']/class[@name='ContextInspector']/constructor[@name='ContextInspector' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ContextInspector (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java side created this object first and then
			// activated the managed peer. Creation is skipped in that case, so one Java object
			// maps to one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Passing GetType () lets a managed subclass get its own Java class instead of the
			// base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps context reachable until the JNI calls are done, so its handle is not released
			// mid-call.
			GC.KeepAlive (context);
		}
	}
}
