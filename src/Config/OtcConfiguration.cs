/*
 * Wraps a Java OtcConfiguration object in a managed peer. The shared member table names the Java
 * class, and the type-identity overrides pass that table to the runtime so that method and class
 * lookups resolve against it. The public constructor has the JVM build a new instance and then
 * takes over the reference to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Config {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.config']/class[@name='OtcConfiguration']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/config/OtcConfiguration", DoNotGenerateAcw=true)]
	public class OtcConfiguration : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/config/OtcConfiguration", typeof (OtcConfiguration));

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
		/// Wraps an existing Java reference without creating a Java object; transfer says whether
		/// the given local reference is released once the peer holds it.
		/// </summary>
		protected OtcConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.config']/class[@name='OtcConfiguration']/constructor[@name='OtcConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OtcConfiguration ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// SetHandle must adopt the new object's local reference before FinishCreateInstance is
			// handed this peer, or the peer would still have no handle at that point.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
