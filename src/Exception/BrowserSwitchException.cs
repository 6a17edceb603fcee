/*
 * Managed wrapper for a Java exception class, so Java can throw it into C# and C# can create one
 * from a message or a cause. Both public constructors build the Java object in two steps through
 * the shared _members table: first they allocate it and bind its handle, then they run the Java
 * constructor. The protected constructor wraps an existing Java exception.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Exception
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.exception']/class[@name='BrowserSwitchException']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/exception/BrowserSwitchException", DoNotGenerateAcw=true)]
	public class BrowserSwitchException : global::Java.Lang.Exception {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/exception/BrowserSwitchException", typeof (BrowserSwitchException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.exception']/class[@name='BrowserSwitchException']/constructor[@name='BrowserSwitchException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BrowserSwitchException (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A nonzero handle means the Java object
			// already exists and is bound to this wrapper, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			var native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_detailMessage);
				// Passing GetType() lets a managed subclass be created as its own Java type rather
				// than as this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so any call from Java back
				// into this object during construction finds it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.exception']/class[@name='BrowserSwitchException']/constructor[@name='BrowserSwitchException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe BrowserSwitchException (global::Java.Lang.Throwable throwable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null cause is passed as a null Java reference. No local reference is made here, so
			// no cleanup block is needed.
			__args [0] = new JniArgumentValue (throwable == null ? IntPtr.Zero : throwable.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
		}

		/// <summary>
		/// Hides the base exception's class handle with this class's own handle.
		/// </summary>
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

		protected BrowserSwitchException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
