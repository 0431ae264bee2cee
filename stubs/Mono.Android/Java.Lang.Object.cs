// Stand-in for Java.Lang.Object of .NET for Android's Mono.Android.dll: a managed wrapper that
// holds a global reference to its Java object and is that object's one peer (see Peers.cs).
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		/// <summary>
		/// The Java class that nonvirtual calls of a managed subclass go to.
		/// </summary>
		protected virtual IntPtr ThresholdClass {
			get { return global::Android.Runtime.JNIEnv.ClassRef ("java/lang/Object"); }
		}

		protected virtual global::System.Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>
		/// Binds this wrapper to the Java object through a global reference of its own and gives up
		/// the passed reference as transfer says.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = global::Android.Runtime.JNIEnv.NewGlobalRef (value);
			global::Android.Runtime.JNIEnv.Release (value, transfer);
			var register = GetType ().GetCustomAttribute<RegisterAttribute> (false);
			global::Android.Runtime.Peers.Add (this, register != null && !register.DoNotGenerateAcw);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			global::Android.Runtime.Peers.Remove (this);
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		/// <summary>
		/// The managed peer of the Java object: the one already bound to it, else a new wrapper of
		/// T, or of T's invoker when T is an interface.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, global::System.Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			object peer = global::Android.Runtime.Peers.Find (handle, type);
			if (peer != null) {
				global::Android.Runtime.JNIEnv.Release (handle, transfer);
				return peer;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}
	}
}
