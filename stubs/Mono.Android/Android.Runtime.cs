// Stand-in for the Android.Runtime types of .NET for Android's Mono.Android.dll that RobotLib uses:
// only the members the binding calls, working over a desktop JVM (see JNIEnv.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Names the Java type or member a managed one stands for. On a member, Connector names the
	/// static method that hands out the delegate Java calls, as "Method[:Type, Assembly]".
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }

		/// <summary>
		/// True for bindings of existing Java types. A type without it is Java-callable: Java holds
		/// its managed peer, so the peer registry keeps it alive.
		/// </summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// What a receiver does with a JNI reference handed to it.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI jvalue: an argument slot of eight bytes.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {

		[FieldOffset (0)] long value;

		public JValue (IntPtr value)
		{
			this.value = (long) value;
		}

		public JValue (int value)
		{
			this.value = value;
		}

		public JValue (IJavaObject value)
		{
			this.value = value == null ? 0 : (long) value.Handle;
		}
	}

	public static class JNINativeWrapper {

		/// <summary>
		/// The delegate runs as it is; exceptions are caught where Java calls into .NET, so none
		/// crosses into Java's frames.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	/// <summary>
	/// Converts between a java.util.List and a managed list, element by element.
	/// </summary>
	public static class JavaList<T> {

		/// <summary>
		/// Copies the Java list into a new managed list.
		/// </summary>
		public static unsafe IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var items = new List<T> ();
			int size = JNIEnv.CallIntMethod (handle, JNIEnv.MethodRef ("java/util/List", "size", "()I"));
			IntPtr get = JNIEnv.MethodRef ("java/util/List", "get", "(I)Ljava/lang/Object;");
			for (int i = 0; i < size; i++) {
				JValue index = new JValue (i);
				IntPtr item = JNIEnv.CallObjectMethod (handle, get, &index);
				items.Add ((T) JNIEnv.FromLocalRef (item, typeof (T)));
			}
			JNIEnv.Release (handle, transfer);
			return items;
		}

		/// <summary>
		/// A new java.util.ArrayList with the items, as a local reference; zero for null.
		/// </summary>
		public static unsafe IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr kls = JNIEnv.ClassRef ("java/util/ArrayList");
			IntPtr ctor = JNIEnv.MethodRef ("java/util/ArrayList", "<init>", "()V");
			IntPtr list = JNIEnv.StartCreateInstance (kls, ctor);
			JNIEnv.FinishCreateInstance (list, kls, ctor);
			IntPtr add = JNIEnv.MethodRef ("java/util/List", "add", "(Ljava/lang/Object;)Z");
			foreach (T item in items) {
				IntPtr element = JNIEnv.ToLocalRef (item);
				JValue value = new JValue (element);
				JNIEnv.CallBooleanMethod (list, add, &value);
				JNIEnv.DeleteLocalRef (element);
			}
			return list;
		}
	}
}
