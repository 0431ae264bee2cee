// Part of the Mono.Android stand-in: starts a desktop JVM (OpenJDK) inside this process, once and
// lazily, gives each thread its JNIEnv, and carries calls from Java proxies back into .NET, where
// .NET for Android would use its generated Java-callable wrappers.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	static unsafe class JavaVM {

		static readonly object gate = new object ();
		static IntPtr vm;

		[ThreadStatic]
		static IntPtr env;

		/// <summary>
		/// This thread's JNIEnv*; the first use starts the JVM or attaches the thread to it.
		/// </summary>
		internal static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					return Create ();
			}
			IntPtr e;
			IntPtr* invoke = *(IntPtr**) vm;
			// GetEnv, else AttachCurrentThreadAsDaemon, so no attached thread keeps the JVM alive.
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, 0x00010008) != 0 &&
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("This thread could not be attached to the JVM.");
			return e;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct InitArgs {
			public int Version;
			public int OptionCount;
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		static IntPtr Create ()
		{
			string dir = Path.GetDirectoryName (typeof (JavaVM).Assembly.Location);
			IntPtr* option = stackalloc IntPtr [2];
			option [0] = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + string.Join (":", Directory.GetFiles (dir, "*.jar")));
			option [1] = IntPtr.Zero;
			InitArgs args = new InitArgs { Version = 0x00010008, OptionCount = 1, Options = option };
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (LibJvm ()), "JNI_CreateJavaVM");
			IntPtr created, e;
			if (create (&created, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed.");
			KeepSignalHandlersOnAltStack ();
			env = e;
			RegisterDispatch ();
			vm = created;
			return e;
		}

		/// <summary>
		/// libjvm.so of JAVA_HOME, else of the java on PATH with its links resolved.
		/// </summary>
		static string LibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (folder => Path.Combine (folder, "java"))
					.FirstOrDefault (File.Exists) ?? throw new InvalidOperationException ("Set JAVA_HOME or put java on PATH.");
				java = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (java));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		[DllImport ("libc", EntryPoint = "sigaction")]
		static extern int SigAction (int signal, byte* action, byte* oldAction);

		/// <summary>
		/// The JVM installs its SIGILL, SIGBUS, SIGFPE and SIGSEGV handlers without SA_ONSTACK, and
		/// .NET's handler, chained from them, then fails on the first NullReferenceException.
		/// sa_flags is the int at byte 136 of glibc's struct sigaction (x86-64 and arm64).
		/// </summary>
		static void KeepSignalHandlersOnAltStack ()
		{
			byte* action = stackalloc byte [256];
			foreach (int signal in new [] { 4, 7, 8, 11 }) {
				SigAction (signal, null, action);
				*(int*) (action + 136) |= 0x08000000;
				SigAction (signal, action, null);
			}
		}

		static void RegisterDispatch ()
		{
			IntPtr* method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToCoTaskMemUTF8 ("call");
			method [1] = Marshal.StringToCoTaskMemUTF8 ("(Ljava/lang/Object;Ljava/lang/String;[Ljava/lang/Object;)V");
			method [2] = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, void>) &Dispatch;
			IntPtr e = env;
			if (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) (*(IntPtr**) e) [215]) (e, JNIEnv.ClassRef ("mono/android/CallbackProxy"), method, 1) != 0)
				throw new InvalidOperationException ("RegisterNatives failed for mono.android.CallbackProxy.");
		}

		/// <summary>
		/// A new proxy, as a local reference, for the managed type registered under jniClassName.
		/// </summary>
		internal static IntPtr NewProxy (string jniClassName)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (assembly => assembly.GetReferencedAssemblies ().Any (name => name.Name == "Mono.Android"))
				.SelectMany (assembly => assembly.GetTypes ())
				.First (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClassName);
			string[] interfaces = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name)
				.Where (name => name != null)
				.ToArray ();
			IntPtr names = JNIEnv.NewArray (interfaces);
			try {
				JValue arg = new JValue (names);
				return JNIEnv.CallStaticObjectMethod (JNIEnv.ClassRef ("mono/android/CallbackProxy"),
						JNIEnv.StaticMethodRef ("mono/android/CallbackProxy", "create", "([Ljava/lang/String;)Ljava/lang/Object;"), &arg);
			} finally {
				JNIEnv.DeleteLocalRef (names);
			}
		}

		/// <summary>
		/// The native method CallbackProxy.call: a proxy's interface method was called. It runs the
		/// delegate that the method's [Register] connector hands out, with the JNI handles and ints.
		/// A managed exception is turned into a Java RuntimeException and never crosses into Java.
		/// </summary>
		[UnmanagedCallersOnly]
		static void Dispatch (IntPtr jnienv, IntPtr klass, IntPtr proxy, IntPtr name, IntPtr args)
		{
			try {
				Invoke (jnienv, proxy, JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer), args);
			} catch (Exception e) {
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				IntPtr message = Marshal.StringToCoTaskMemUTF8 (e.ToString ());
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) (*(IntPtr**) jnienv) [14]) (jnienv, JNIEnv.ClassRef ("java/lang/RuntimeException"), message);
				Marshal.FreeCoTaskMem (message);
			}
		}

		static void Invoke (IntPtr jnienv, IntPtr proxy, string name, IntPtr args)
		{
			object peer = Peers.Find (proxy, typeof (IJavaObject)) ?? throw new InvalidOperationException ("No managed peer for this proxy.");
			int count = JNIEnv.GetArrayLength (args);
			RegisterAttribute register = peer.GetType ().GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.Where (m => m.GetParameters ().Length == count)
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.First (r => r?.Name == name);
			string[] connector = register.Connector.Split (':');
			Type invoker = Type.GetType (connector [1].Replace ('/', '+'), true);
			var handler = (Delegate) invoker.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			object[] values = new object [count + 2];
			values [0] = jnienv;
			values [1] = proxy;
			// One value a parameter of the JNI signature: ints are unboxed, objects stay handles.
			string parameters = register.Signature.Substring (1, register.Signature.IndexOf (')') - 1);
			for (int i = 0, at = 0; i < count; i++) {
				char kind = parameters [at];
				while (parameters [at] == '[')
					at++;
				at = parameters [at] == 'L' ? parameters.IndexOf (';', at) + 1 : at + 1;
				IntPtr element = JNIEnv.GetObjectArrayElement (args, i);
				values [i + 2] = kind == 'I' ? JNIEnv.CallIntMethod (element, JNIEnv.MethodRef ("java/lang/Number", "intValue", "()I")) : (object) element;
			}
			handler.DynamicInvoke (values);
		}
	}
}
