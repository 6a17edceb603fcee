// Stand-in for Java.Interop.dll's peer member access (JniPeerMembers and the types around it): each member id is
// "name.signature", resolved once against the peer's Java class and called through JniEnvironment.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly byte z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public sealed class JniType {
		internal JniType (string name) { PeerReference = new JniObjectReference (JniEnvironment.FindClass (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		// `encodedMember` is "name.signature"; a constructor is its signature alone.
		IntPtr Id (string encodedMember, int lookup) => ids.GetOrAdd (lookup + encodedMember, _ => {
			int dot = encodedMember.StartsWith ("(") ? -1 : encodedMember.IndexOf ('.');
			var name = dot < 0 ? "<init>" : encodedMember.Substring (0, dot);
			return JniEnvironment.GetMemberId (Class, name, encodedMember.Substring (dot + 1), lookup);
		});

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			IntPtr Id (string encodedMember) => members.Id (encodedMember, JniEnvironment.GetMethodID);

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (JniEnvironment.NewObject (members.Class, Id (constructorSignature), parameters));

			/// <summary>
			/// Empty in this stub because StartCreateInstance here already runs the constructor
			/// through NewObject, and its declaringType argument is ignored. In Java.Interop,
			/// StartCreateInstance can instead only allocate the object, and this method then runs
			/// the constructor on it.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (JniEnvironment.CallObjectMethod (self.PeerReference.Handle, Id (encodedMember), parameters));

			// The peers call the abstract forms outside an unsafe context, with no arguments.
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, ReadOnlySpan<JniArgumentValue> parameters)
			{
				fixed (JniArgumentValue* p = parameters)
					return InvokeVirtualObjectMethod (encodedMember, self, p);
			}

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JniEnvironment.CallBooleanMethod (self.PeerReference.Handle, Id (encodedMember), parameters);

			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, ReadOnlySpan<JniArgumentValue> parameters)
			{
				fixed (JniArgumentValue* p = parameters)
					return InvokeVirtualBooleanMethod (encodedMember, self, p);
			}

			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JniEnvironment.CallIntMethod (self.PeerReference.Handle, Id (encodedMember), parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JniEnvironment.CallVoidMethod (self.PeerReference.Handle, Id (encodedMember), parameters);
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			IntPtr Id (string encodedMember) => members.Id (encodedMember, JniEnvironment.GetStaticMethodID);

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (JniEnvironment.CallStaticObjectMethod (members.Class, Id (encodedMember), parameters));

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
				JniEnvironment.CallStaticBooleanMethod (members.Class, Id (encodedMember), parameters);
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JniEnvironment.GetStaticObjectField (members.Class, members.Id (encodedMember, JniEnvironment.GetStaticFieldID)));
		}
	}
}
