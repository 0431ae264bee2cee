// Stand-in for .NET for Android's Android.Runtime.JNIEnv: the same calls, made through the JNI
// function table of a desktop JVM that JavaVM.cs starts in this process. Every call that can raise
// a Java exception checks for one, clears it and throws a managed exception with its text.
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<string, IntPtr> methods = new ConcurrentDictionary<string, IntPtr> ();

		/// <summary>
		/// Entry index of a function in the JNI function table (the JDK's include/jni.h).
		/// </summary>
		static IntPtr Fn (IntPtr env, int index)
		{
			return (*(IntPtr**) env) [index];
		}

		static T Checked<T> (IntPtr env, T value)
		{
			ThrowPending (env);
			return value;
		}

		static void ThrowPending (IntPtr env)
		{
			IntPtr error = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (env, 15)) (env);
			if (error == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Fn (env, 17)) (env);
			string text = GetString (CallObjectMethod (error, MethodRef ("java/lang/Object", "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (error);
			throw new Exception (text);
		}

		/// <summary>
		/// A new global reference to the class; the JNI name uses slashes ("java/lang/String").
		/// </summary>
		public static IntPtr FindClass (string classname)
		{
			IntPtr env = JavaVM.Env;
			IntPtr name = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUTF8 (classname);
			try {
				IntPtr local = Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (env, 6)) (env, name));
				IntPtr global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem (name);
			}
		}

		/// <summary>
		/// Looks the class up once and keeps its global reference in cachedJniClassHandle.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		internal static IntPtr ClassRef (string classname)
		{
			return classes.GetOrAdd (classname, FindClass);
		}

		internal static IntPtr MethodRef (string classname, string name, string signature)
		{
			return methods.GetOrAdd (classname + "." + name + signature, key => GetMethodID (ClassRef (classname), name, signature));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return MemberID (33, kls, name, signature);
		}

		/// <summary>
		/// A static method's ID, looked up once like MethodRef's.
		/// </summary>
		internal static IntPtr StaticMethodRef (string classname, string name, string signature)
		{
			return methods.GetOrAdd ("static " + classname + "." + name + signature, key => MemberID (113, ClassRef (classname), name, signature));
		}

		/// <summary>
		/// GetMethodID or GetStaticMethodID, by their index in the function table.
		/// </summary>
		static IntPtr MemberID (int index, IntPtr kls, string name, string signature)
		{
			IntPtr env = JavaVM.Env;
			IntPtr n = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUTF8 (name);
			IntPtr s = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUTF8 (signature);
			try {
				return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (env, index)) (env, kls, n, s));
			} finally {
				global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem (n);
				global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (env, 31)) (env, jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (env, 32)) (env, obj, clazz) != 0;
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (env, 24)) (env, a, b) != 0;
		}

		/// <summary>
		/// The Java class name of the object, with dots ("java.lang.String").
		/// </summary>
		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr kls = GetObjectClass (jobject);
			try {
				return GetString (CallObjectMethod (kls, MethodRef ("java/lang/Class", "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (env, 21)) (env, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (env, 22)) (env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (env, 23)) (env, jobject);
		}

		internal static IntPtr NewLocalRef (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (env, 25)) (env, jobject);
		}

		/// <summary>
		/// Gives up a reference the caller handed over, as transfer says.
		/// </summary>
		internal static void Release (IntPtr jobject, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (jobject);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (jobject);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr env = JavaVM.Env;
			fixed (char* chars = text)
				return Checked (env, ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (env, 163)) (env, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr env = JavaVM.Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (env, 164)) (env, value);
			string text = new string ('\0', length);
			fixed (char* chars = text)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (env, 220)) (env, value, 0, length, chars);
			Release (value, transfer);
			return text;
		}

		internal static int GetArrayLength (IntPtr array)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (env, 171)) (env, array);
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (env, 173)) (env, array, index));
		}

		/// <summary>
		/// A new Java array with the elements of int[], byte[] or an array of strings, arrays or
		/// Java objects, as a local reference; zero for null.
		/// </summary>
		public static IntPtr NewArray (Array array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr env = JavaVM.Env;
			IntPtr result;
			if (array is int[])
				result = ((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (env, 179)) (env, array.Length);
			else if (array is byte[])
				result = ((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (env, 176)) (env, array.Length);
			else
				result = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (env, 172)) (env, array.Length, ClassRef (JniName (array.GetType ().GetElementType ())), IntPtr.Zero);
			ThrowPending (env);
			CopyArray (array, result);
			return result;
		}

		/// <summary>
		/// A new managed array of elementType with the Java array's elements.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			Array result = Array.CreateInstance (element_type, GetArrayLength (array_ptr));
			CopyArray (array_ptr, result);
			Release (array_ptr, transfer);
			return result;
		}

		/// <summary>
		/// Copies the Java array's elements into dest, which has the same length.
		/// </summary>
		public static void CopyArray (IntPtr src, Array dest)
		{
			IntPtr env = JavaVM.Env;
			if (dest is int[] ints) {
				fixed (int* p = ints)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Fn (env, 203)) (env, src, 0, ints.Length, p);
			} else if (dest is byte[] bytes) {
				fixed (byte* p = bytes)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn (env, 200)) (env, src, 0, bytes.Length, p);
			} else {
				for (int i = 0; i < dest.Length; i++)
					dest.SetValue (FromLocalRef (GetObjectArrayElement (src, i), dest.GetType ().GetElementType ()), i);
			}
			ThrowPending (env);
		}

		/// <summary>
		/// Copies src's elements into the Java array dest, which has the same length.
		/// </summary>
		public static void CopyArray (Array src, IntPtr dest)
		{
			IntPtr env = JavaVM.Env;
			if (src is int[] ints) {
				fixed (int* p = ints)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Fn (env, 211)) (env, dest, 0, ints.Length, p);
			} else if (src is byte[] bytes) {
				fixed (byte* p = bytes)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn (env, 208)) (env, dest, 0, bytes.Length, p);
			} else {
				for (int i = 0; i < src.Length; i++) {
					IntPtr element = ToLocalRef (src.GetValue (i));
					((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (env, 174)) (env, dest, i, element);
					DeleteLocalRef (element);
				}
			}
			ThrowPending (env);
		}

		/// <summary>
		/// The JNI class name of a managed type: strings, arrays and registered Java types.
		/// </summary>
		static string JniName (Type type)
		{
			if (type == typeof (string))
				return "java/lang/String";
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			return type.GetCustomAttribute<RegisterAttribute> ().Name;
		}

		static string Descriptor (Type type)
		{
			if (type == typeof (int))
				return "I";
			if (type == typeof (byte))
				return "B";
			return type.IsArray ? JniName (type) : "L" + JniName (type) + ";";
		}

		/// <summary>
		/// A managed value as a new local reference: a string, an array or a Java object.
		/// </summary>
		internal static IntPtr ToLocalRef (object value)
		{
			if (value is string text)
				return NewString (text);
			if (value is Array array)
				return NewArray (array);
			return value == null ? IntPtr.Zero : NewLocalRef (((IJavaObject) value).Handle);
		}

		/// <summary>
		/// A local reference as a managed value of type; the reference is deleted.
		/// </summary>
		internal static object FromLocalRef (IntPtr value, Type type)
		{
			if (type == typeof (string))
				return GetString (value, JniHandleOwnership.TransferLocalRef);
			if (type.IsArray)
				return GetArray (value, JniHandleOwnership.TransferLocalRef, type.GetElementType ());
			return global::Java.Lang.Object.GetObject (value, JniHandleOwnership.TransferLocalRef, type);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			CallVoidMethod (jobject, jmethod, null);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (env, 63)) (env, jobject, jmethod, parms);
			ThrowPending (env);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallBooleanMethod (jobject, jmethod, null);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (env, 39)) (env, jobject, jmethod, parms)) != 0;
		}

		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallByteMethod (jobject, jmethod, null);
		}

		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) Fn (env, 42)) (env, jobject, jmethod, parms));
		}

		internal static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (env, 51)) (env, jobject, jmethod, null));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (env, 36)) (env, jobject, jmethod, parms));
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (env, 116)) (env, jclass, jmethod, parms));
		}

		internal static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (env, 131)) (env, jclass, jmethod, parms));
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (env, 93)) (env, jobject, jclass, jmethod, parms);
			ThrowPending (env);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (env, 69)) (env, jobject, jclass, jmethod, parms)) != 0;
		}

		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualByteMethod (jobject, jclass, jmethod, null);
		}

		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, sbyte>) Fn (env, 72)) (env, jobject, jclass, jmethod, parms));
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (env, 66)) (env, jobject, jclass, jmethod, parms));
		}

		/// <summary>
		/// First step of creating a Java object: allocates it without running a constructor.
		/// FinishCreateInstance runs the constructor once the managed wrapper holds the handle.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			IntPtr env = JavaVM.Env;
			return Checked (env, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (env, 27)) (env, jclass));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, (JValue*) null);
		}

		/// <summary>
		/// For a managed subclass: allocates an object of the nearest base type registered in Java.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false) == null)
				type = type.BaseType;
			return StartCreateInstance (ClassRef (type.GetCustomAttribute<RegisterAttribute> (false).Name), IntPtr.Zero, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		}

		/// <summary>
		/// For a Java-callable managed type, named as in its [Register]: a Java proxy implementing the
		/// Java interfaces its managed interfaces are registered for; the proxy's calls reach the
		/// managed peer through JavaVM.Dispatch.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVM.NewProxy (jniClassName);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, parms);
		}

		/// <summary>
		/// Runs the constructor of the object's own class; a proxy needs none.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			if (IsInstanceOf (instance, ClassRef ("java/lang/reflect/Proxy")))
				return;
			IntPtr kls = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, kls, GetMethodID (kls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, parms);
		}
	}
}
