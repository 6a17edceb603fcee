/*
 * Gives C# access to a Java class of environment-name constants and static checks. The string
 * constants are compiled into managed code as literals, so reading them makes no JNI call. Each
 * static method turns its one string argument into a Java local reference, calls the matching
 * static Java method through the shared _members table, and deletes that reference in a finally
 * block. Results come back as a managed bool, or, from GetEnvironmentUrl, as a managed string
 * built from the returned Java reference. The class holds no state besides that member table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']"
	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/network/EnvironmentManager", DoNotGenerateAcw=true)]
	public class EnvironmentManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/field[@name='LIVE']"
		[Register ("LIVE")]
		public const string Live = "live";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/field[@name='LIVE_API_M_ENDPOINT']"
		[Register ("LIVE_API_M_ENDPOINT")]
		public const string LiveApiMEndpoint = "https://api-m.paypal.com/v1/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/field[@name='MOCK']"
		[Register ("MOCK")]
		public const string Mock = "mock";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/field[@name='SANDBOX']"
		[Register ("SANDBOX")]
		public const string Sandbox = "sandbox";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/field[@name='SANDBOX_API_M_ENDPOINT']"
		[Register ("SANDBOX_API_M_ENDPOINT")]
		public const string SandboxApiMEndpoint = "https://api-m.sandbox.paypal.com/v1/";

		/// <summary>
		/// Handle of the Java class reference from _members. The new modifier hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base class at this type's member table for any instance-level lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used, together with ThresholdType, by the base class to compare an instance's runtime
		/// type with this type when it chooses how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership governed by transfer.
		/// </summary>
		protected EnvironmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/constructor[@name='EnvironmentManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EnvironmentManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound, as when construction began
			// on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			// The new object's local reference is taken over by SetHandle before the finish call
			// completes construction. That order is required.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/method[@name='getEnvironmentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEnvironmentUrl", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetEnvironmentUrl (string environmentName)
		{
			// A null environmentName becomes a null Java reference, so the Java method receives
			// null, not an empty string.
			IntPtr native_environmentName = JNIEnv.NewString (environmentName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environmentName);
				// The static call returns a local reference to a Java string. GetString with
				// TransferLocalRef converts it and releases that reference, so the result needs no
				// delete of its own, and a null result becomes null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEnvironmentUrl.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is freed here, because the result reference was
				// already consumed above.
				JNIEnv.DeleteLocalRef (native_environmentName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/method[@name='isLive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isLive", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsLive (string environmentName)
		{
			// The check returns a plain boolean, so the argument reference is the only thing to
			// clean up.
			IntPtr native_environmentName = JNIEnv.NewString (environmentName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environmentName);
				// Whether a name counts as live is decided entirely by the Java method. The
				// managed side does not compare against the Live constant.
				return _members.StaticMethods.InvokeBooleanMethod ("isLive.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_environmentName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/method[@name='isMock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isMock", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsMock (string environmentName)
		{
			// The Java isMock method makes the decision. It is reached through a String-to-boolean
			// signature that must match the key below.
			IntPtr native_environmentName = JNIEnv.NewString (environmentName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environmentName);
				// If the Java method throws, the exception surfaces here, and the finally block
				// still deletes the argument reference.
				return _members.StaticMethods.InvokeBooleanMethod ("isMock.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_environmentName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/method[@name='isSandbox' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSandbox", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsSandbox (string environmentName)
		{
			// Same argument handling as IsMock, directed at the Java isSandbox method.
			IntPtr native_environmentName = JNIEnv.NewString (environmentName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environmentName);
				return _members.StaticMethods.InvokeBooleanMethod ("isSandbox.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_environmentName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.sdk.onetouch.core.network']/class[@name='EnvironmentManager']/method[@name='isStage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isStage", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsStage (string environmentName)
		{
			// Same argument handling, directed at the Java isStage method, and the result is
			// decided wholly on the Java side.
			IntPtr native_environmentName = JNIEnv.NewString (environmentName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environmentName);
				return _members.StaticMethods.InvokeBooleanMethod ("isStage.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_environmentName);
			}
		}

		/// <summary>
		/// Member table for the static calls. Each method looks up its Java method by the
		/// name-and-signature key it passes.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/network/EnvironmentManager", typeof (EnvironmentManager));
	}
}
