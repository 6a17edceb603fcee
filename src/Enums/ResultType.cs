using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paypal.Android.Sdk.Onetouch.Core.Enums {

	[global::Android.Runtime.Register ("com/paypal/android/sdk/onetouch/core/enums/ResultType", DoNotGenerateAcw=true)]
	public sealed class ResultType : global::Java.Lang.Enum {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("Cancel")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType Cancel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType> (_members.StaticFields.GetObjectValue ("Cancel.Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Error")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType Error {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType> (_members.StaticFields.GetObjectValue ("Error.Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Success")]
		public static global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType Success {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType> (_members.StaticFields.GetObjectValue ("Success.Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;").Handle, JniHandleOwnership.TransferLocalRef);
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

		internal ResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// AUTO-GENERATED FIELDS -- DO NOT EDIT

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paypal/android/sdk/onetouch/core/enums/ResultType", typeof (ResultType));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;", "")]
		public static unsafe global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType[] Values ()
		{
			const string __id = "values.()[Lcom/paypal/android/sdk/onetouch/core/enums/ResultType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Paypal.Android.Sdk.Onetouch.Core.Enums.ResultType));
		}
		
		// END OF AUTO-GENERATED FIELDS

	}
}
