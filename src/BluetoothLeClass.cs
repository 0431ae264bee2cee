/*
 * Lets C# code drive a Java Bluetooth LE helper class over JNI. Each public member looks up its
 * Java method once, turns its arguments into JNI values, calls the method, converts any result
 * back, and frees the temporary references it made. Calls in the other direction go through the
 * static n_ callbacks, which the runtime finds by the handler names in each Register attribute, so
 * Java calls on a managed subclass reach its C# overrides. Each of the four Java listener
 * interfaces gets an invoker, which calls a Java implementation from C#, and an implementor, a
 * Java-visible object that raises .NET events. The outer class's events create one implementor per
 * listener on first subscription, install it through the matching setter, and clear the Java
 * listener when the last handler leaves. Plain array arguments are copied both ways, and a nested
 * class binds a Java timer task's run method the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Example.Torranix.Evolib2018 {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']"
	[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass", DoNotGenerateAcw=true)]
	public class BluetoothLeClass : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI handle for the Java class. It starts as zero and is filled by the first read
		/// of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload looks the class up only while java_class_handle is zero and
				// then stores it, so every later read returns the cached handle without another
				// lookup.
				return JNIEnv.FindClass ("com/example/torranix/evolib2018/BluetoothLeClass", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every method below compares GetType() with ThresholdType to choose between virtual and
		/// nonvirtual dispatch, and uses this class handle for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly BluetoothLeClass counts as "not
		/// subclassed". Any managed subclass reports a different GetType(), which sends calls down
		/// the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BluetoothLeClass); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer value says whether the new peer takes over the passed reference or only borrows
		/// it.
		/// </summary>
		protected BluetoothLeClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor taking a Context. It is looked up only when creating
		/// an exact BluetoothLeClass, and it is cached for the life of the process.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/constructor[@name='BluetoothLeClass' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BluetoothLeClass (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java instance, so
			// creating a second Java object here would leave the first one orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack holds the Context's handle. It needs no freeing
			// and lives only until the constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass must get a Java object of its own registered Java type, not the
			// base class. That way Java-side virtual calls on it come back into the subclass's
			// overrides.
			if (GetType () != typeof (BluetoothLeClass)) {
				// TransferLocalRef hands the local reference returned by the create call to this
				// peer, which takes ownership of it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps: the Java object is allocated and bound to this
				// peer first, and only then is its constructor run with the Context argument.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				// The subclass path ends here and skips the base-class constructor lookup below.
				return;
			}

			// The constructor ID is fetched on first use only. Later instances reuse it.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two-step creation as the subclass path, but against the fixed class handle and
			// the cached constructor ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps the Context wrapper reachable until the Java constructor has returned, so its
			// handle is not released while Java is still using the value passed in the argument
			// slot.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getSupportedGattServices. It is built once,
		/// the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_getSupportedGattServices;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this method by the name given in the Register attribute on
		/// SupportedGattServices when it registers native methods for a managed subclass. Creating
		/// the wrapper delegate only once keeps a single instance alive for Java to call.
		/// </summary>
		static Delegate GetGetSupportedGattServicesHandler ()
		{
			if (cb_getSupportedGattServices == null)
				cb_getSupportedGattServices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedGattServices);
			return cb_getSupportedGattServices;
		}

		/// <summary>
		/// Entry point when Java calls getSupportedGattServices on a managed subclass. It finds the
		/// managed peer of the Java this and reads the property, so an override runs.
		/// </summary>
		static IntPtr n_GetSupportedGattServices (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows the Java this reference: JNI still owns it and frees it when
			// the call returns.
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a new local Java list reference. That reference is the
			// method's return value, and Java takes ownership of it.
			return global::Android.Runtime.JavaList<global::Android.Bluetooth.BluetoothGattService>.ToLocalJniHandle (__this.SupportedGattServices);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the exact-type path. The subclass path below looks its ID up again
		/// on every call.
		/// </summary>
		static IntPtr id_getSupportedGattServices;
		/// <summary>
		/// Returns the Java method's List as a JavaList wrapper over the Java object, built from
		/// the returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothGattService> SupportedGattServices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='getSupportedGattServices' and count(parameter)=0]"
			[Register ("getSupportedGattServices", "()Ljava/util/List;", "GetGetSupportedGattServicesHandler")]
			get {
				// Method IDs stay valid while the class is loaded, so one lookup serves every
				// instance.
				if (id_getSupportedGattServices == IntPtr.Zero)
					id_getSupportedGattServices = JNIEnv.GetMethodID (class_ref, "getSupportedGattServices", "()Ljava/util/List;");
				// Exact type: an ordinary virtual call. Subclass: a nonvirtual call to the Java
				// implementation. For example, a C# override that calls base.SupportedGattServices
				// would, with a virtual call, reach the Java override, which routes back into the
				// same C# override and recurses without end.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Android.Bluetooth.BluetoothGattService>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getSupportedGattServices), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Android.Bluetooth.BluetoothGattService>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSupportedGattServices", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for close, with the same create-once rule as the other handlers.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the handler name in the Register attribute on Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed path for close. Looking up the peer and calling Close virtually lets a
		/// subclass override run.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for close, looked up on first call. The method takes no arguments, so nothing
		/// needs to be freed afterwards.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Same virtual or nonvirtual choice as SupportedGattServices, which keeps a subclass
			// override that calls base from recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Delegate cache for connect(String), which returns a JNI boolean.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string before calling Connect. The Java reference
		/// is only borrowed, so it is not deleted here.
		/// </summary>
		static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the characters into a managed string and leaves
			// the Java reference to its owner.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Connect (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for connect with a String parameter and a boolean result.
		/// </summary>
		static IntPtr id_connect_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe bool Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
			// Creates a new local Java string holding a copy of p0. It has to be freed below
			// because local references are limited per native frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure the local string is freed even if the Java call raises an
			// exception.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The result is captured first and returned only after the finally block has
				// released the string reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_connect_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Frees the temporary Java string. Without this, repeated calls from one
				// long-running native frame would pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for disconnect.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java-to-managed path for disconnect. It resolves the peer and calls Disconnect
		/// virtually.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for disconnect, with no arguments and no result.
		/// </summary>
		static IntPtr id_disconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			// Exact type calls through the cached ID. A subclass calls the Java implementation
			// directly so that a base call from an override does not loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disconnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()V"));
		}

		/// <summary>
		/// Delegate cache for doDancingAction(int).
		/// </summary>
		static Delegate cb_doDancingAction_I;
#pragma warning disable 0169
		static Delegate GetDoDancingAction_IHandler ()
		{
			if (cb_doDancingAction_I == null)
				cb_doDancingAction_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DoDancingAction_I);
			return cb_doDancingAction_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI int, so it is passed through with no conversion or
		/// reference handling.
		/// </summary>
		static void n_DoDancingAction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoDancingAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int-taking doDancingAction.
		/// </summary>
		static IntPtr id_doDancingAction_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='doDancingAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("doDancingAction", "(I)V", "GetDoDancingAction_IHandler")]
		public virtual unsafe void DoDancingAction (int p0)
		{
			if (id_doDancingAction_I == IntPtr.Zero)
				id_doDancingAction_I = JNIEnv.GetMethodID (class_ref, "doDancingAction", "(I)V");
			// A primitive argument fills its JValue slot directly, so there is no Java reference
			// to free afterwards and no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doDancingAction_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doDancingAction", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for doProgramingAction, which takes an ArrayList and an int array.
		/// </summary>
		static Delegate cb_doProgramingAction_Ljava_util_ArrayList_arrayI;
#pragma warning disable 0169
		static Delegate GetDoProgramingAction_Ljava_util_ArrayList_arrayIHandler ()
		{
			if (cb_doProgramingAction_Ljava_util_ArrayList_arrayI == null)
				cb_doProgramingAction_Ljava_util_ArrayList_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProgramingAction_Ljava_util_ArrayList_arrayI);
			return cb_doProgramingAction_Ljava_util_ArrayList_arrayI;
		}

		/// <summary>
		/// Java-to-managed path. It wraps the Java list, copies the Java int array into a new
		/// managed array, calls the managed method, then copies the array back.
		/// </summary>
		static void n_DoProgramingAction_Ljava_util_ArrayList_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is wrapped over the borrowed Java reference, so changes made through it act
			// on the caller's Java list directly.
			global::System.Collections.Generic.IList<string[][]> p0 = global::Android.Runtime.JavaList<string[][]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy of the Java int array. Writes to p1 do not reach Java
			// until the copy-back below.
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.DoProgramingAction (p0, p1);
			// Copy-back makes in-place changes visible to the Java caller. For example, if the
			// override sets p1[0] = 5, the Java array's element 0 becomes 5. A null array is
			// skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doProgramingAction with an ArrayList and int[] signature.
		/// </summary>
		static IntPtr id_doProgramingAction_Ljava_util_ArrayList_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='doProgramingAction' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String[][]&gt;'] and parameter[2][@type='int[]']]"
		[Register ("doProgramingAction", "(Ljava/util/ArrayList;[I)V", "GetDoProgramingAction_Ljava_util_ArrayList_arrayIHandler")]
		public virtual unsafe void DoProgramingAction (global::System.Collections.Generic.IList<string[][]> p0, int[] p1)
		{
			if (id_doProgramingAction_Ljava_util_ArrayList_arrayI == IntPtr.Zero)
				id_doProgramingAction_Ljava_util_ArrayList_arrayI = JNIEnv.GetMethodID (class_ref, "doProgramingAction", "(Ljava/util/ArrayList;[I)V");
			// Builds a local Java list reference from the managed list of jagged string arrays for
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string[][]>.ToLocalJniHandle (p0);
			// NewArray copies the managed ints into a fresh Java int array, which is a local
			// reference owned by this method.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The finally block below releases both local references and syncs the array whether
			// the Java call returns normally or throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doProgramingAction_Ljava_util_ArrayList_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProgramingAction", "(Ljava/util/ArrayList;[I)V"), __args);
			} finally {
				// The list reference is deleted unconditionally. Nothing is copied back into p0,
				// so Java-side changes to this list stay on the Java side.
				JNIEnv.DeleteLocalRef (native_p0);
				// When p1 is null, the array steps are skipped entirely.
				if (p1 != null) {
					// Copies the Java array back into p1 so that changes the Java method made
					// appear in the caller's managed array.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					// Keeps both managed arguments reachable until the call and the copy-back are
					// finished.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for doProgramingActionNew, whose list holds plain strings instead of
		/// string-array grids.
		/// </summary>
		static Delegate cb_doProgramingActionNew_Ljava_util_ArrayList_arrayI;
#pragma warning disable 0169
		static Delegate GetDoProgramingActionNew_Ljava_util_ArrayList_arrayIHandler ()
		{
			if (cb_doProgramingActionNew_Ljava_util_ArrayList_arrayI == null)
				cb_doProgramingActionNew_Ljava_util_ArrayList_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProgramingActionNew_Ljava_util_ArrayList_arrayI);
			return cb_doProgramingActionNew_Ljava_util_ArrayList_arrayI;
		}

		/// <summary>
		/// Same flow as the doProgramingAction callback, except the list is wrapped as a list of
		/// strings.
		/// </summary>
		static void n_DoProgramingActionNew_Ljava_util_ArrayList_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list as a string list without taking ownership of it.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.DoProgramingActionNew (p0, p1);
			// Copies any changes the managed method made to p1 back into the Java int array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doProgramingActionNew. Its JNI signature matches doProgramingAction's, and
		/// only the element type of the list differs.
		/// </summary>
		static IntPtr id_doProgramingActionNew_Ljava_util_ArrayList_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='doProgramingActionNew' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='int[]']]"
		[Register ("doProgramingActionNew", "(Ljava/util/ArrayList;[I)V", "GetDoProgramingActionNew_Ljava_util_ArrayList_arrayIHandler")]
		public virtual unsafe void DoProgramingActionNew (global::System.Collections.Generic.IList<string> p0, int[] p1)
		{
			if (id_doProgramingActionNew_Ljava_util_ArrayList_arrayI == IntPtr.Zero)
				id_doProgramingActionNew_Ljava_util_ArrayList_arrayI = JNIEnv.GetMethodID (class_ref, "doProgramingActionNew", "(Ljava/util/ArrayList;[I)V");
			// Local Java list built from the string list, deleted in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// A fresh Java copy of the int array. It is copied back and freed below when p1 is not
			// null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doProgramingActionNew_Ljava_util_ArrayList_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProgramingActionNew", "(Ljava/util/ArrayList;[I)V"), __args);
			} finally {
				// Frees the list reference first. Array handling follows only when an array was
				// passed.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// In-out behaviour: the caller's array receives whatever the Java method wrote
					// into its copy.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for do_command(String[]).
		/// </summary>
		static Delegate cb_do_command_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDo_command_arrayLjava_lang_String_Handler ()
		{
			if (cb_do_command_arrayLjava_lang_String_ == null)
				cb_do_command_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Do_command_arrayLjava_lang_String_);
			return cb_do_command_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a String array. It copies the strings out, calls Do_command,
		/// then writes the possibly changed strings back.
		/// </summary>
		static void n_Do_command_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed string array with one element per Java element.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.Do_command (p0);
			// Copy-back writes each managed string into the Java array, so element replacements
			// made by the override reach the caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for do_command with a String-array parameter.
		/// </summary>
		static IntPtr id_do_command_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='do_command' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("do_command", "([Ljava/lang/String;)V", "GetDo_command_arrayLjava_lang_String_Handler")]
		public virtual unsafe void Do_command (string[] p0)
		{
			if (id_do_command_arrayLjava_lang_String_ == IntPtr.Zero)
				id_do_command_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "do_command", "([Ljava/lang/String;)V");
			// Builds a Java String array holding copies of p0's strings.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_do_command_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "do_command", "([Ljava/lang/String;)V"), __args);
			} finally {
				// When p0 is not null, the Java array's strings are copied back into p0 and the
				// local array reference is released.
				if (p0 != null) {
					// Replaces p0's elements with the Java array's current contents, so changes
					// made by the Java method show up in the managed array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getWriteCharacteristic, which takes and returns nothing.
		/// </summary>
		static Delegate cb_getWriteCharacteristic;
#pragma warning disable 0169
		static Delegate GetGetWriteCharacteristicHandler ()
		{
			if (cb_getWriteCharacteristic == null)
				cb_getWriteCharacteristic = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetWriteCharacteristic);
			return cb_getWriteCharacteristic;
		}

		/// <summary>
		/// Java-to-managed path for getWriteCharacteristic. It forwards to the virtual managed
		/// method.
		/// </summary>
		static void n_GetWriteCharacteristic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetWriteCharacteristic ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getWriteCharacteristic. Its signature returns void, so callers receive no
		/// value from it.
		/// </summary>
		static IntPtr id_getWriteCharacteristic;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='getWriteCharacteristic' and count(parameter)=0]"
		[Register ("getWriteCharacteristic", "()V", "GetGetWriteCharacteristicHandler")]
		public virtual unsafe void GetWriteCharacteristic ()
		{
			if (id_getWriteCharacteristic == IntPtr.Zero)
				id_getWriteCharacteristic = JNIEnv.GetMethodID (class_ref, "getWriteCharacteristic", "()V");
			// Standard virtual or nonvirtual split, with no arguments to marshal.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getWriteCharacteristic);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWriteCharacteristic", "()V"));
		}

		/// <summary>
		/// Delegate cache for initialize, which returns a JNI boolean.
		/// </summary>
		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Returns the managed override's bool straight to Java as a JNI boolean.
		/// </summary>
		static bool n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Initialize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for initialize with a boolean result.
		/// </summary>
		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()Z", "GetInitializeHandler")]
		public virtual unsafe bool Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()Z");
			// The Java boolean result is returned as is on both dispatch paths.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_initialize);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "()Z"));
		}

		/// <summary>
		/// Delegate cache for modeSwitch.
		/// </summary>
		static Delegate cb_modeSwitch;
#pragma warning disable 0169
		static Delegate GetModeSwitchHandler ()
		{
			if (cb_modeSwitch == null)
				cb_modeSwitch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ModeSwitch);
			return cb_modeSwitch;
		}

		/// <summary>
		/// Java-to-managed path for modeSwitch.
		/// </summary>
		static void n_ModeSwitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ModeSwitch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for modeSwitch.
		/// </summary>
		static IntPtr id_modeSwitch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='modeSwitch' and count(parameter)=0]"
		[Register ("modeSwitch", "()V", "GetModeSwitchHandler")]
		public virtual unsafe void ModeSwitch ()
		{
			if (id_modeSwitch == IntPtr.Zero)
				id_modeSwitch = JNIEnv.GetMethodID (class_ref, "modeSwitch", "()V");
			// Exact type calls virtually. A subclass calls Java's own implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_modeSwitch);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "modeSwitch", "()V"));
		}

		/// <summary>
		/// Delegate cache for programStop.
		/// </summary>
		static Delegate cb_programStop;
#pragma warning disable 0169
		static Delegate GetProgramStopHandler ()
		{
			if (cb_programStop == null)
				cb_programStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProgramStop);
			return cb_programStop;
		}

		/// <summary>
		/// Java-to-managed path for programStop.
		/// </summary>
		static void n_ProgramStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgramStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for programStop.
		/// </summary>
		static IntPtr id_programStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='programStop' and count(parameter)=0]"
		[Register ("programStop", "()V", "GetProgramStopHandler")]
		public virtual unsafe void ProgramStop ()
		{
			if (id_programStop == IntPtr.Zero)
				id_programStop = JNIEnv.GetMethodID (class_ref, "programStop", "()V");
			// Same dispatch split as the other parameterless void methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_programStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "programStop", "()V"));
		}

		/// <summary>
		/// Delegate cache for readCharacteristic, which takes a GATT characteristic.
		/// </summary>
		static Delegate cb_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_;
#pragma warning disable 0169
		static Delegate GetReadCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_Handler ()
		{
			if (cb_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_ == null)
				cb_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_);
			return cb_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_;
		}

		/// <summary>
		/// Wraps the Java characteristic in its managed peer, borrowing the reference, and passes
		/// it to the override.
		/// </summary>
		static void n_ReadCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer if one is registered for this Java
			// object, or otherwise creates a wrapper.
			global::Android.Bluetooth.BluetoothGattCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadCharacteristic (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readCharacteristic.
		/// </summary>
		static IntPtr id_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='readCharacteristic' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[Register ("readCharacteristic", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V", "GetReadCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_Handler")]
		public virtual unsafe void ReadCharacteristic (global::Android.Bluetooth.BluetoothGattCharacteristic p0)
		{
			if (id_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_ == IntPtr.Zero)
				id_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNIEnv.GetMethodID (class_ref, "readCharacteristic", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V");
			// The slot holds the characteristic's own handle. No new reference is created, so
			// nothing is deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCharacteristic", "(Landroid/bluetooth/BluetoothGattCharacteristic;)V"), __args);
			// Keeps the characteristic wrapper alive past the call so its handle stays valid while
			// Java runs.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for readData.
		/// </summary>
		static Delegate cb_readData;
#pragma warning disable 0169
		static Delegate GetReadDataHandler ()
		{
			if (cb_readData == null)
				cb_readData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadData);
			return cb_readData;
		}

		/// <summary>
		/// Java-to-managed path for readData.
		/// </summary>
		static void n_ReadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readData.
		/// </summary>
		static IntPtr id_readData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='readData' and count(parameter)=0]"
		[Register ("readData", "()V", "GetReadDataHandler")]
		public virtual unsafe void ReadData ()
		{
			if (id_readData == IntPtr.Zero)
				id_readData = JNIEnv.GetMethodID (class_ref, "readData", "()V");
			// Standard dispatch split with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readData", "()V"));
		}

		/// <summary>
		/// Delegate cache for readVersion.
		/// </summary>
		static Delegate cb_readVersion;
#pragma warning disable 0169
		static Delegate GetReadVersionHandler ()
		{
			if (cb_readVersion == null)
				cb_readVersion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadVersion);
			return cb_readVersion;
		}

		/// <summary>
		/// Java-to-managed path for readVersion.
		/// </summary>
		static void n_ReadVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadVersion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readVersion. Its signature returns void.
		/// </summary>
		static IntPtr id_readVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='readVersion' and count(parameter)=0]"
		[Register ("readVersion", "()V", "GetReadVersionHandler")]
		public virtual unsafe void ReadVersion ()
		{
			if (id_readVersion == IntPtr.Zero)
				id_readVersion = JNIEnv.GetMethodID (class_ref, "readVersion", "()V");
			// Standard dispatch split with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readVersion);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readVersion", "()V"));
		}

		/// <summary>
		/// Delegate cache for removeCmd(String).
		/// </summary>
		static Delegate cb_removeCmd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveCmd_Ljava_lang_String_Handler ()
		{
			if (cb_removeCmd_Ljava_lang_String_ == null)
				cb_removeCmd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCmd_Ljava_lang_String_);
			return cb_removeCmd_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed one and calls RemoveCmd. The borrowed reference is
		/// left alone.
		/// </summary>
		static void n_RemoveCmd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCmd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeCmd.
		/// </summary>
		static IntPtr id_removeCmd_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='removeCmd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeCmd", "(Ljava/lang/String;)V", "GetRemoveCmd_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveCmd (string p0)
		{
			if (id_removeCmd_Ljava_lang_String_ == IntPtr.Zero)
				id_removeCmd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeCmd", "(Ljava/lang/String;)V");
			// A temporary local Java string holding p0's characters, freed in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeCmd_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCmd", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for sendData.
		/// </summary>
		static Delegate cb_sendData;
#pragma warning disable 0169
		static Delegate GetSendDataHandler ()
		{
			if (cb_sendData == null)
				cb_sendData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendData);
			return cb_sendData;
		}

		/// <summary>
		/// Java-to-managed path for sendData.
		/// </summary>
		static void n_SendData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendData.
		/// </summary>
		static IntPtr id_sendData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='sendData' and count(parameter)=0]"
		[Register ("sendData", "()V", "GetSendDataHandler")]
		public virtual unsafe void SendData ()
		{
			if (id_sendData == IntPtr.Zero)
				id_sendData = JNIEnv.GetMethodID (class_ref, "sendData", "()V");
			// Standard dispatch split with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendData", "()V"));
		}

		/// <summary>
		/// Delegate cache for setOnConnectListener.
		/// </summary>
		static Delegate cb_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_;
#pragma warning disable 0169
		static Delegate GetSetOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_Handler ()
		{
			if (cb_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_ == null)
				cb_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_);
			return cb_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_;
		}

		/// <summary>
		/// Resolves both the Java this and the Java listener to managed objects. A Java-only
		/// listener comes back wrapped in IOnConnectListenerInvoker.
		/// </summary>
		static void n_SetOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface's Register attribute names the invoker type, which is what GetObject
			// uses when no managed peer exists.
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener p0 = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnConnectListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnConnectListener. The ConnectEvent accessors also call this setter, to
		/// install an implementor or to pass null.
		/// </summary>
		static IntPtr id_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='setOnConnectListener' and count(parameter)=1 and parameter[1][@type='com.example.torranix.evolib2018.BluetoothLeClass.OnConnectListener']]"
		[Register ("setOnConnectListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnConnectListener;)V", "GetSetOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_Handler")]
		public virtual unsafe void SetOnConnectListener (global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener p0)
		{
			if (id_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_ == IntPtr.Zero)
				id_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_ = JNIEnv.GetMethodID (class_ref, "setOnConnectListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnConnectListener;)V");
			// The listener's handle goes in the slot. A null listener gives a null handle, which
			// is how ConnectEvent clears the Java listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnConnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnConnectListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnConnectListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnConnectListener;)V"), __args);
			// Keeps the listener wrapper alive until Java has received its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for setOnDataAvailableListener.
		/// </summary>
		static Delegate cb_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_Handler ()
		{
			if (cb_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_ == null)
				cb_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_);
			return cb_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_;
		}

		/// <summary>
		/// Same flow as the connect-listener callback, for the data-available interface.
		/// </summary>
		static void n_SetOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener p0 = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDataAvailableListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnDataAvailableListener. Both the CharacteristicChanged and
		/// CharacteristicRead events install their shared implementor through this setter.
		/// </summary>
		static IntPtr id_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='setOnDataAvailableListener' and count(parameter)=1 and parameter[1][@type='com.example.torranix.evolib2018.BluetoothLeClass.OnDataAvailableListener']]"
		[Register ("setOnDataAvailableListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnDataAvailableListener;)V", "GetSetOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_Handler")]
		public virtual unsafe void SetOnDataAvailableListener (global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener p0)
		{
			if (id_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_ == IntPtr.Zero)
				id_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_ = JNIEnv.GetMethodID (class_ref, "setOnDataAvailableListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnDataAvailableListener;)V");
			// The slot carries the listener's handle, or a null handle when the events clear it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnDataAvailableListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDataAvailableListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDataAvailableListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnDataAvailableListener;)V"), __args);
			// Keeps the listener alive until the Java call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for setOnDisconnectListener.
		/// </summary>
		static Delegate cb_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_Handler ()
		{
			if (cb_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_ == null)
				cb_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_);
			return cb_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_;
		}

		/// <summary>
		/// Resolves the Java listener to its managed peer or an invoker before calling the setter.
		/// </summary>
		static void n_SetOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener p0 = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDisconnectListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnDisconnectListener, which DisconnectEvent uses.
		/// </summary>
		static IntPtr id_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='setOnDisconnectListener' and count(parameter)=1 and parameter[1][@type='com.example.torranix.evolib2018.BluetoothLeClass.OnDisconnectListener']]"
		[Register ("setOnDisconnectListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnDisconnectListener;)V", "GetSetOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_Handler")]
		public virtual unsafe void SetOnDisconnectListener (global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener p0)
		{
			if (id_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_ == IntPtr.Zero)
				id_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_ = JNIEnv.GetMethodID (class_ref, "setOnDisconnectListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnDisconnectListener;)V");
			// Passes the listener handle, which is null when DisconnectEvent clears the listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnDisconnectListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnDisconnectListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDisconnectListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnDisconnectListener;)V"), __args);
			// Keeps the listener alive until the Java call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for setOnServiceDiscoverListener.
		/// </summary>
		static Delegate cb_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_;
#pragma warning disable 0169
		static Delegate GetSetOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_Handler ()
		{
			if (cb_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_ == null)
				cb_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_);
			return cb_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_;
		}

		/// <summary>
		/// Resolves the Java listener before calling SetOnServiceDiscoverListener virtually.
		/// </summary>
		static void n_SetOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener p0 = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnServiceDiscoverListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnServiceDiscoverListener, which ServiceDiscover uses.
		/// </summary>
		static IntPtr id_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='setOnServiceDiscoverListener' and count(parameter)=1 and parameter[1][@type='com.example.torranix.evolib2018.BluetoothLeClass.OnServiceDiscoverListener']]"
		[Register ("setOnServiceDiscoverListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnServiceDiscoverListener;)V", "GetSetOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_Handler")]
		public virtual unsafe void SetOnServiceDiscoverListener (global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener p0)
		{
			if (id_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_ == IntPtr.Zero)
				id_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_ = JNIEnv.GetMethodID (class_ref, "setOnServiceDiscoverListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnServiceDiscoverListener;)V");
			// Passes the listener handle, which is null when ServiceDiscover clears the listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnServiceDiscoverListener_Lcom_example_torranix_evolib2018_BluetoothLeClass_OnServiceDiscoverListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnServiceDiscoverListener", "(Lcom/example/torranix/evolib2018/BluetoothLeClass$OnServiceDiscoverListener;)V"), __args);
			// Keeps the listener alive until the Java call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for stringToAscii, whose result is a Java byte.
		/// </summary>
		static Delegate cb_stringToAscii_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStringToAscii_Ljava_lang_String_Handler ()
		{
			if (cb_stringToAscii_Ljava_lang_String_ == null)
				cb_stringToAscii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte>) n_StringToAscii_Ljava_lang_String_);
			return cb_stringToAscii_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the override's sbyte as a Java byte. Both are signed 8-bit types, so every value
		/// from -128 to 127 keeps its meaning.
		/// </summary>
		static sbyte n_StringToAscii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StringToAscii (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stringToAscii. The B in the signature is a Java byte, which maps to sbyte
		/// rather than byte.
		/// </summary>
		static IntPtr id_stringToAscii_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='stringToAscii' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToAscii", "(Ljava/lang/String;)B", "GetStringToAscii_Ljava_lang_String_Handler")]
		public virtual unsafe sbyte StringToAscii (string p0)
		{
			if (id_stringToAscii_Ljava_lang_String_ == IntPtr.Zero)
				id_stringToAscii_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stringToAscii", "(Ljava/lang/String;)B");
			// A temporary local Java string for the argument, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java byte comes back signed. For example, a byte with bit pattern 0xC8 reads
				// here as -56, not 200.
				sbyte __ret;
				// The result is taken on either dispatch path, then returned after the string
				// reference has been freed.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallByteMethod  (Handle, id_stringToAscii_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stringToAscii", "(Ljava/lang/String;)B"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeData(byte[]).
		/// </summary>
		static Delegate cb_writeData_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteData_arrayBHandler ()
		{
			if (cb_writeData_arrayB == null)
				cb_writeData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteData_arrayB);
			return cb_writeData_arrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a managed byte array, calls WriteData, then copies it
		/// back so Java sees any changes.
		/// </summary>
		static void n_WriteData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Example.Torranix.Evolib2018.BluetoothLeClass __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java bytes are signed while this array is unsigned, but the bits are kept. For
			// example, a Java -1 arrives here as 255.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteData (p0);
			// Copy-back skips a null array. Otherwise it overwrites the Java array with the
			// managed contents.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for writeData with a byte-array parameter.
		/// </summary>
		static IntPtr id_writeData_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/method[@name='writeData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeData", "([B)V", "GetWriteData_arrayBHandler")]
		public virtual unsafe void WriteData (byte[] p0)
		{
			if (id_writeData_arrayB == IntPtr.Zero)
				id_writeData_arrayB = JNIEnv.GetMethodID (class_ref, "writeData", "([B)V");
			// A fresh Java byte array holding the same bits as p0, released below when p0 is not
			// null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeData_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeData", "([B)V"), __args);
			} finally {
				// After the call, a non-null p0 receives the Java array's contents, then the local
				// reference is freed.
				if (p0 != null) {
					// Any bytes the Java method changed are written back into the caller's array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Holds the connect-listener implementor weakly, so this field alone does not keep the
		/// implementor alive. EventHelper reads and updates it on each add and remove.
		/// </summary>
		WeakReference weak_implementor_SetOnConnectListener;

		/// <summary>
		/// A .NET event over the Java setOnConnectListener. Subscribing installs a Java-visible
		/// listener that raises this event with this object as the sender.
		/// </summary>
		public event EventHandler<ConnectEventArgs> ConnectEvent {
			add {
				// If the weak reference still holds a live implementor, the handler is just added
				// to it. Otherwise a new implementor is made by the factory, installed through
				// SetOnConnectListener, and stored in the weak reference.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListenerImplementor>(
						ref weak_implementor_SetOnConnectListener,
						__CreateIOnConnectListenerImplementor,
						SetOnConnectListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the current implementor. When __IsEmpty then reports no
				// handlers left, SetOnConnectListener(null) detaches the listener on the Java
				// side.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListenerImplementor>(
						ref weak_implementor_SetOnConnectListener,
						global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListenerImplementor.__IsEmpty,
						__v => SetOnConnectListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used on first subscription. Passing this makes the BluetoothLeClass instance the
		/// sender of every ConnectEvent.
		/// </summary>
		global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListenerImplementor __CreateIOnConnectListenerImplementor ()
		{
			return new IOnConnectListenerImplementor (this);
		}

		/// <summary>
		/// One weak slot is shared by CharacteristicChanged and CharacteristicRead, because both
		/// events hang off the same Java listener object.
		/// </summary>
		WeakReference weak_implementor_SetOnDataAvailableListener;

		/// <summary>
		/// Adds or removes handlers on the OnCharacteristicChanged field of the shared
		/// data-available implementor.
		/// </summary>
		public event EventHandler<CharacteristicChangedEventArgs> CharacteristicChanged {
			add {
				// The first subscriber to either data event creates the implementor and installs
				// it. A later subscriber to the other event reuses the same implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor>(
						ref weak_implementor_SetOnDataAvailableListener,
						__CreateIOnDataAvailableListenerImplementor,
						SetOnDataAvailableListener,
						__h => __h.OnCharacteristicChangedHandler += value);
			}
			remove {
				// The Java listener is cleared only when both handler fields are empty. For
				// example, removing the last CharacteristicChanged handler while one
				// CharacteristicRead handler remains keeps the listener installed.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor>(
						ref weak_implementor_SetOnDataAvailableListener,
						global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor.__IsEmpty,
						__v => SetOnDataAvailableListener (null),
						__h => __h.OnCharacteristicChangedHandler -= value);
			}
		}

		/// <summary>
		/// Second event over the same implementor, tied to its OnCharacteristicRead handler field.
		/// </summary>
		public event EventHandler<CharacteristicReadEventArgs> CharacteristicRead {
			add {
				// Reuses the implementor held in the shared weak slot, or creates and installs one
				// if there is none.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor>(
						ref weak_implementor_SetOnDataAvailableListener,
						__CreateIOnDataAvailableListenerImplementor,
						SetOnDataAvailableListener,
						__h => __h.OnCharacteristicReadHandler += value);
			}
			remove {
				// The same two-field emptiness check decides whether to pass null to
				// SetOnDataAvailableListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor>(
						ref weak_implementor_SetOnDataAvailableListener,
						global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor.__IsEmpty,
						__v => SetOnDataAvailableListener (null),
						__h => __h.OnCharacteristicReadHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the shared data-available implementor. Both data events name it in their add
		/// accessors.
		/// </summary>
		global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListenerImplementor __CreateIOnDataAvailableListenerImplementor ()
		{
			return new IOnDataAvailableListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the disconnect-listener implementor.
		/// </summary>
		WeakReference weak_implementor_SetOnDisconnectListener;

		/// <summary>
		/// A .NET event over setOnDisconnectListener, carrying the GATT object and two ints in
		/// DisconnectEventArgs.
		/// </summary>
		public event EventHandler<DisconnectEventArgs> DisconnectEvent {
			add {
				// Adds the handler to a live implementor, or creates and installs one through
				// SetOnDisconnectListener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListenerImplementor>(
						ref weak_implementor_SetOnDisconnectListener,
						__CreateIOnDisconnectListenerImplementor,
						SetOnDisconnectListener,
						__h => __h.Handler += value);
			}
			remove {
				// When the last handler is gone, the Java disconnect listener is set to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListenerImplementor>(
						ref weak_implementor_SetOnDisconnectListener,
						global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListenerImplementor.__IsEmpty,
						__v => SetOnDisconnectListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the disconnect implementor, with this object as the sender.
		/// </summary>
		global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListenerImplementor __CreateIOnDisconnectListenerImplementor ()
		{
			return new IOnDisconnectListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the service-discover implementor.
		/// </summary>
		WeakReference weak_implementor_SetOnServiceDiscoverListener;

		/// <summary>
		/// A .NET event over setOnServiceDiscoverListener, carrying the GATT object.
		/// </summary>
		public event EventHandler<ServiceDiscoverEventArgs> ServiceDiscover {
			add {
				// Adds the handler to a live implementor, or creates and installs one through
				// SetOnServiceDiscoverListener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListenerImplementor>(
						ref weak_implementor_SetOnServiceDiscoverListener,
						__CreateIOnServiceDiscoverListenerImplementor,
						SetOnServiceDiscoverListener,
						__h => __h.Handler += value);
			}
			remove {
				// Clears the Java listener once the implementor's Handler is null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener, global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListenerImplementor>(
						ref weak_implementor_SetOnServiceDiscoverListener,
						global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListenerImplementor.__IsEmpty,
						__v => SetOnServiceDiscoverListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the service-discover implementor.
		/// </summary>
		global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListenerImplementor __CreateIOnServiceDiscoverListenerImplementor ()
		{
			return new IOnServiceDiscoverListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/interface[@name='BluetoothLeClass.OnConnectListener']"
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnConnectListener", "", "Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnConnectListenerInvoker")]
		public interface IOnConnectListener : IJavaObject, IDisposable {
			/// <summary>
			/// The connector string names a handler method and type in the invoker, so a managed
			/// class implementing this interface has Java onConnect calls routed through the
			/// invoker's static callback.
			/// </summary>
			[global::Android.Runtime.Register ("onConnect", "(Landroid/bluetooth/BluetoothGatt;)V", "GetOnConnect_Landroid_bluetooth_BluetoothGatt_Handler:Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnConnectListenerInvoker, RobotLib")] void OnConnect (global::Android.Bluetooth.BluetoothGatt p0);
		}

		/// <summary>
		/// Calls onConnect on a Java object that implements the interface but has no managed peer.
		/// GetObject builds one of these when such a listener crosses into C#.
		/// </summary>
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnConnectListener", DoNotGenerateAcw=true)]
		internal class IOnConnectListenerInvoker : global::Java.Lang.Object, IOnConnectListener {

			/// <summary>
			/// The interface's class handle, found once per process. Validate uses it for its
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/example/torranix/evolib2018/BluetoothLeClass$OnConnectListener");

			/// <summary>
			/// Global reference to the wrapped object's own runtime class. Method IDs are looked up
			/// against it, not against the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, building an invoker if needed. The transfer
			/// argument decides who owns the handle afterwards.
			/// </summary>
			public static IOnConnectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnConnectListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle. A Java object that does not
			/// implement the interface is rejected with InvalidCastException, and the message names
			/// the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.example.torranix.evolib2018.BluetoothLeClass.OnConnectListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes it, so a second Dispose skips the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the temporary local class reference into a global one that outlives this
			/// native frame, then frees the local reference.
			/// </summary>
			public IOnConnectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the wrapped object's concrete class instead of the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnConnectListenerInvoker); }
			}

			static Delegate cb_onConnect_Landroid_bluetooth_BluetoothGatt_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the interface's Register attribute. It creates the delegate once
			/// and caches it.
			/// </summary>
			static Delegate GetOnConnect_Landroid_bluetooth_BluetoothGatt_Handler ()
			{
				if (cb_onConnect_Landroid_bluetooth_BluetoothGatt_ == null)
					cb_onConnect_Landroid_bluetooth_BluetoothGatt_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnect_Landroid_bluetooth_BluetoothGatt_);
				return cb_onConnect_Landroid_bluetooth_BluetoothGatt_;
			}

			/// <summary>
			/// Java-to-managed entry for onConnect. It resolves the listener's managed peer and the
			/// GATT argument, then calls OnConnect.
			/// </summary>
			static void n_OnConnect_Landroid_bluetooth_BluetoothGatt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnConnectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGatt p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConnect (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because each invoker may wrap a
			/// different Java class, and each class can have its own method ID.
			/// </summary>
			IntPtr id_onConnect_Landroid_bluetooth_BluetoothGatt_;
			public unsafe void OnConnect (global::Android.Bluetooth.BluetoothGatt p0)
			{
				if (id_onConnect_Landroid_bluetooth_BluetoothGatt_ == IntPtr.Zero)
					id_onConnect_Landroid_bluetooth_BluetoothGatt_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Landroid/bluetooth/BluetoothGatt;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call. The invoker wraps a pure Java object, so there is no
				// managed override to guard against.
				JNIEnv.CallVoidMethod  (Handle, id_onConnect_Landroid_bluetooth_BluetoothGatt_, __args);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/interface[@name='BluetoothLeClass.OnDataAvailableListener']"
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnDataAvailableListener", "", "Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnDataAvailableListenerInvoker")]
		public interface IOnDataAvailableListener : IJavaObject, IDisposable {

			/// <summary>
			/// Routes Java onCharacteristicChanged calls on a managed implementation through the
			/// invoker's static callback.
			/// </summary>
			[global::Android.Runtime.Register ("onCharacteristicChanged", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;)V", "GetOnCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_Handler:Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnDataAvailableListenerInvoker, RobotLib")]
			void OnCharacteristicChanged (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1);

			/// <summary>
			/// Same routing for onCharacteristicRead, which adds an int third argument.
			/// </summary>
			[global::Android.Runtime.Register ("onCharacteristicRead", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;I)V", "GetOnCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler:Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnDataAvailableListenerInvoker, RobotLib")]
			void OnCharacteristicRead (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1, int p2);

		}

		/// <summary>
		/// Invoker for Java-only implementations of the data-available interface, with one method
		/// per callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnDataAvailableListener", DoNotGenerateAcw=true)]
		internal class IOnDataAvailableListenerInvoker : global::Java.Lang.Object, IOnDataAvailableListener {

			/// <summary>
			/// Interface class handle used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/example/torranix/evolib2018/BluetoothLeClass$OnDataAvailableListener");

			IntPtr class_ref;

			public static IOnDataAvailableListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDataAvailableListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException when the handle's object does not implement
				// OnDataAvailableListener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.example.torranix.evolib2018.BluetoothLeClass.OnDataAvailableListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the per-instance global class reference once. Zeroing it guards against
				// a double delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class for method
			/// lookups.
			/// </summary>
			public IOnDataAvailableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The concrete class of the wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDataAvailableListenerInvoker); }
			}

			static Delegate cb_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the delegate for the changed callback.
			/// </summary>
			static Delegate GetOnCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_Handler ()
			{
				if (cb_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_ == null)
					cb_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_);
				return cb_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_;
			}

			/// <summary>
			/// Resolves the listener, the GATT object and the characteristic, borrowing all three
			/// references, then forwards the call.
			/// </summary>
			static void n_OnCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGatt p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGattCharacteristic p1 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCharacteristicChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up against this object's class on first use.
			/// </summary>
			IntPtr id_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_;
			public unsafe void OnCharacteristicChanged (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1)
			{
				if (id_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_ == IntPtr.Zero)
					id_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNIEnv.GetMethodID (class_ref, "onCharacteristicChanged", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;)V");
				// Two slots hold the two objects' handles. No new references are made, so none are
				// freed.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onCharacteristicChanged_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_, __args);
			}

			static Delegate cb_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the delegate for the read callback.
			/// </summary>
			static Delegate GetOnCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler ()
			{
				if (cb_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I == null)
					cb_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I);
				return cb_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I;
			}

			/// <summary>
			/// The int third argument passes straight through. The two object arguments are wrapped
			/// as borrowed references.
			/// </summary>
			static void n_OnCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDataAvailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGatt p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGattCharacteristic p1 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCharacteristicRead (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onCharacteristicRead.
			/// </summary>
			IntPtr id_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I;
			public unsafe void OnCharacteristicRead (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1, int p2)
			{
				if (id_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I == IntPtr.Zero)
					id_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I = JNIEnv.GetMethodID (class_ref, "onCharacteristicRead", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;I)V");
				// Three slots: two object handles and one int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onCharacteristicRead_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_I, __args);
			}
		}

		/// <summary>
		/// Carries the GATT object from onConnect to ConnectEvent handlers.
		/// </summary>
		public class ConnectEventArgs : global::System.EventArgs {

			public ConnectEventArgs (global::Android.Bluetooth.BluetoothGatt p0)
			{
				// The value is stored as given and exposed unchanged through P0.
				this.p0 = p0;
			}

			global::Android.Bluetooth.BluetoothGatt p0;
			public global::Android.Bluetooth.BluetoothGatt P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-side class that this managed listener is bound to. Java's setOnConnectListener
		/// receives an instance of it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnConnectListenerImplementor")]
		internal sealed class IOnConnectListenerImplementor : global::Java.Lang.Object, IOnConnectListener {

			/// <summary>
			/// Object reported as the sender of raised events. The factory passes the
			/// BluetoothLeClass instance.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java object with its no-argument constructor in two steps, like the
			/// outer class's constructor, and binds it to this peer.
			/// </summary>
			public IOnConnectListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnConnectListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after the peer is bound, so any callback during
				// construction can already find this managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Public handler list that the event accessors add to and remove from through
			/// EventHelper.
			/// </summary>
			public EventHandler<ConnectEventArgs> Handler;
#pragma warning restore 0169

			public void OnConnect (global::Android.Bluetooth.BluetoothGatt p0)
			{
				// Copies the delegate to a local before testing it, so a removal on another thread
				// between the test and the call cannot turn it null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ConnectEventArgs (p0));
			}

			/// <summary>
			/// Used by EventHelper on removal. True means no handlers remain, so the Java listener
			/// can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnConnectListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the GATT object and the changed characteristic to CharacteristicChanged
		/// handlers.
		/// </summary>
		public class CharacteristicChangedEventArgs : global::System.EventArgs {

			public CharacteristicChangedEventArgs (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Android.Bluetooth.BluetoothGatt p0;
			public global::Android.Bluetooth.BluetoothGatt P0 {
				get { return p0; }
			}

			global::Android.Bluetooth.BluetoothGattCharacteristic p1;
			public global::Android.Bluetooth.BluetoothGattCharacteristic P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the GATT object, the characteristic and the int third argument from
		/// onCharacteristicRead.
		/// </summary>
		public class CharacteristicReadEventArgs : global::System.EventArgs {

			public CharacteristicReadEventArgs (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Android.Bluetooth.BluetoothGatt p0;
			public global::Android.Bluetooth.BluetoothGatt P0 {
				get { return p0; }
			}

			global::Android.Bluetooth.BluetoothGattCharacteristic p1;
			public global::Android.Bluetooth.BluetoothGattCharacteristic P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Java-side class for the shared data-available listener. A single instance serves both
		/// data events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnDataAvailableListenerImplementor")]
		internal sealed class IOnDataAvailableListenerImplementor : global::Java.Lang.Object, IOnDataAvailableListener {

			object sender;

			public IOnDataAvailableListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnDataAvailableListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// The BluetoothLeClass instance becomes the sender of both the changed and the
				// read events.
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handlers for CharacteristicChanged. They are invoked only from
			/// OnCharacteristicChanged.
			/// </summary>
			public EventHandler<CharacteristicChangedEventArgs> OnCharacteristicChangedHandler;
#pragma warning restore 0169

			public void OnCharacteristicChanged (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1)
			{
				// Reads the field once, then tests and invokes the local copy.
				var __h = OnCharacteristicChangedHandler;
				if (__h != null)
					__h (sender, new CharacteristicChangedEventArgs (p0, p1));
			}

#pragma warning disable 0169
			/// <summary>
			/// Handlers for CharacteristicRead, the second independent list on this shared
			/// implementor.
			/// </summary>
			public EventHandler<CharacteristicReadEventArgs> OnCharacteristicReadHandler;
#pragma warning restore 0169

			public void OnCharacteristicRead (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1, int p2)
			{
				// Same local-copy pattern, passing all three callback values into the event
				// arguments.
				var __h = OnCharacteristicReadHandler;
				if (__h != null)
					__h (sender, new CharacteristicReadEventArgs (p0, p1, p2));
			}

			internal static bool __IsEmpty (IOnDataAvailableListenerImplementor value)
			{
				// Empty only when both handler lists are null. One remaining subscriber to either
				// event keeps the Java listener installed.
				return value.OnCharacteristicChangedHandler == null && value.OnCharacteristicReadHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/interface[@name='BluetoothLeClass.OnDisconnectListener']"
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnDisconnectListener", "", "Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnDisconnectListenerInvoker")]
		public interface IOnDisconnectListener : IJavaObject, IDisposable {
			/// <summary>
			/// Routes Java onDisconnect calls on managed implementations through the disconnect
			/// invoker.
			/// </summary>
			[global::Android.Runtime.Register ("onDisconnect", "(Landroid/bluetooth/BluetoothGatt;II)V", "GetOnDisconnect_Landroid_bluetooth_BluetoothGatt_IIHandler:Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnDisconnectListenerInvoker, RobotLib")]
			void OnDisconnect (global::Android.Bluetooth.BluetoothGatt p0, int p1, int p2);
		}

		/// <summary>
		/// Invoker for Java-only implementations of the disconnect interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnDisconnectListener", DoNotGenerateAcw=true)]
		internal class IOnDisconnectListenerInvoker : global::Java.Lang.Object, IOnDisconnectListener {

			/// <summary>
			/// Interface class handle for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/example/torranix/evolib2018/BluetoothLeClass$OnDisconnectListener");

			IntPtr class_ref;

			public static IOnDisconnectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDisconnectListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement OnDisconnectListener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.example.torranix.evolib2018.BluetoothLeClass.OnDisconnectListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference once, then zeroes it.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class.
			/// </summary>
			public IOnDisconnectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The concrete class of the wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDisconnectListenerInvoker); }
			}

			static Delegate cb_onDisconnect_Landroid_bluetooth_BluetoothGatt_II;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the disconnect callback delegate.
			/// </summary>
			static Delegate GetOnDisconnect_Landroid_bluetooth_BluetoothGatt_IIHandler ()
			{
				if (cb_onDisconnect_Landroid_bluetooth_BluetoothGatt_II == null)
					cb_onDisconnect_Landroid_bluetooth_BluetoothGatt_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnDisconnect_Landroid_bluetooth_BluetoothGatt_II);
				return cb_onDisconnect_Landroid_bluetooth_BluetoothGatt_II;
			}

			/// <summary>
			/// The two ints pass through unchanged. Only the GATT object needs wrapping.
			/// </summary>
			static void n_OnDisconnect_Landroid_bluetooth_BluetoothGatt_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnDisconnectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGatt p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDisconnect (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onDisconnect.
			/// </summary>
			IntPtr id_onDisconnect_Landroid_bluetooth_BluetoothGatt_II;
			public unsafe void OnDisconnect (global::Android.Bluetooth.BluetoothGatt p0, int p1, int p2)
			{
				if (id_onDisconnect_Landroid_bluetooth_BluetoothGatt_II == IntPtr.Zero)
					id_onDisconnect_Landroid_bluetooth_BluetoothGatt_II = JNIEnv.GetMethodID (class_ref, "onDisconnect", "(Landroid/bluetooth/BluetoothGatt;II)V");
				// Three slots: the GATT handle and two ints.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onDisconnect_Landroid_bluetooth_BluetoothGatt_II, __args);
			}
		}

		/// <summary>
		/// Carries the GATT object and the two ints from onDisconnect. P1 and P2 keep the Java
		/// argument order.
		/// </summary>
		public class DisconnectEventArgs : global::System.EventArgs {

			public DisconnectEventArgs (global::Android.Bluetooth.BluetoothGatt p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Android.Bluetooth.BluetoothGatt p0;
			public global::Android.Bluetooth.BluetoothGatt P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Java-side class for the disconnect listener that DisconnectEvent installs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnDisconnectListenerImplementor")]
		internal sealed class IOnDisconnectListenerImplementor : global::Java.Lang.Object, IOnDisconnectListener {

			object sender;

			public IOnDisconnectListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnDisconnectListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// The BluetoothLeClass instance is stored as the event sender.
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handlers for DisconnectEvent.
			/// </summary>
			public EventHandler<DisconnectEventArgs> Handler;
#pragma warning restore 0169

			public void OnDisconnect (global::Android.Bluetooth.BluetoothGatt p0, int p1, int p2)
			{
				// The local copy guards against a concurrent unsubscribe setting the field to
				// null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DisconnectEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True when no DisconnectEvent handlers remain.
			/// </summary>
			internal static bool __IsEmpty (IOnDisconnectListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass']/interface[@name='BluetoothLeClass.OnServiceDiscoverListener']"
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnServiceDiscoverListener", "", "Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnServiceDiscoverListenerInvoker")]
		public interface IOnServiceDiscoverListener : IJavaObject, IDisposable {
			/// <summary>
			/// Routes Java onServiceDiscover calls on managed implementations through the
			/// service-discover invoker.
			/// </summary>
			[global::Android.Runtime.Register ("onServiceDiscover", "(Landroid/bluetooth/BluetoothGatt;)V", "GetOnServiceDiscover_Landroid_bluetooth_BluetoothGatt_Handler:Com.Example.Torranix.Evolib2018.BluetoothLeClass/IOnServiceDiscoverListenerInvoker, RobotLib")]
			void OnServiceDiscover (global::Android.Bluetooth.BluetoothGatt p0);
		}

		/// <summary>
		/// Invoker for Java-only implementations of the service-discover interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$OnServiceDiscoverListener", DoNotGenerateAcw=true)]
		internal class IOnServiceDiscoverListenerInvoker : global::Java.Lang.Object, IOnServiceDiscoverListener {

			/// <summary>
			/// Interface class handle for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/example/torranix/evolib2018/BluetoothLeClass$OnServiceDiscoverListener");

			IntPtr class_ref;

			public static IOnServiceDiscoverListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnServiceDiscoverListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement OnServiceDiscoverListener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.example.torranix.evolib2018.BluetoothLeClass.OnServiceDiscoverListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once, then zeroes it.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class.
			/// </summary>
			public IOnServiceDiscoverListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The concrete class of the wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnServiceDiscoverListenerInvoker); }
			}

			static Delegate cb_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the service-discover callback delegate.
			/// </summary>
			static Delegate GetOnServiceDiscover_Landroid_bluetooth_BluetoothGatt_Handler ()
			{
				if (cb_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_ == null)
					cb_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceDiscover_Landroid_bluetooth_BluetoothGatt_);
				return cb_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_;
			}

			/// <summary>
			/// Resolves the listener's peer and the GATT argument, borrowing both references.
			/// </summary>
			static void n_OnServiceDiscover_Landroid_bluetooth_BluetoothGatt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.IOnServiceDiscoverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothGatt p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceDiscover (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onServiceDiscover.
			/// </summary>
			IntPtr id_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_;
			public unsafe void OnServiceDiscover (global::Android.Bluetooth.BluetoothGatt p0)
			{
				if (id_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_ == IntPtr.Zero)
					id_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_ = JNIEnv.GetMethodID (class_ref, "onServiceDiscover", "(Landroid/bluetooth/BluetoothGatt;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call on the wrapped Java object.
				JNIEnv.CallVoidMethod  (Handle, id_onServiceDiscover_Landroid_bluetooth_BluetoothGatt_, __args);
			}
		}

		/// <summary>
		/// Carries the GATT object from onServiceDiscover to ServiceDiscover handlers.
		/// </summary>
		public class ServiceDiscoverEventArgs : global::System.EventArgs {

			public ServiceDiscoverEventArgs (global::Android.Bluetooth.BluetoothGatt p0)
			{
				this.p0 = p0;
			}

			global::Android.Bluetooth.BluetoothGatt p0;
			public global::Android.Bluetooth.BluetoothGatt P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-side class for the service-discover listener that ServiceDiscover installs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnServiceDiscoverListenerImplementor")]
		internal sealed class IOnServiceDiscoverListenerImplementor : global::Java.Lang.Object, IOnServiceDiscoverListener {

			object sender;

			public IOnServiceDiscoverListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/example/torranix/evolib2018/BluetoothLeClass_OnServiceDiscoverListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// The BluetoothLeClass instance is stored as the sender.
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handlers for ServiceDiscover.
			/// </summary>
			public EventHandler<ServiceDiscoverEventArgs> Handler;
#pragma warning restore 0169

			public void OnServiceDiscover (global::Android.Bluetooth.BluetoothGatt p0)
			{
				// Invokes a local copy of the handler, and only when it is non-null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ServiceDiscoverEventArgs (p0));
			}

			/// <summary>
			/// True when no ServiceDiscover handlers remain.
			/// </summary>
			internal static bool __IsEmpty (IOnServiceDiscoverListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass.timerTask']"
		[global::Android.Runtime.Register ("com/example/torranix/evolib2018/BluetoothLeClass$timerTask", DoNotGenerateAcw=true)]
		public class TimerTask : global::Java.Util.TimerTask {
			/// <summary>
			/// The class handle of the nested Java class timerTask: lookups and dispatch use it, not
			/// java.util.TimerTask.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Uses the same find-once caching as the outer class, but with the nested class's own
			/// name and handle field.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/example/torranix/evolib2018/BluetoothLeClass$timerTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Marks this nested class as the dispatch boundary, so a managed subclass's base.Run()
			/// reaches this class's Java run rather than its own override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an exact TimerTask takes the virtual path in Run.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TimerTask); }
			}

			/// <summary>
			/// The only constructor takes an existing Java reference, so instances come from
			/// wrapping Java objects or from subclasses passing one in.
			/// </summary>
			protected TimerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for run, with the same create-once rule.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			/// <summary>
			/// Found through the handler name in the Register attribute on Run.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java-to-managed path for run. It resolves the peer and calls Run virtually, so an
			/// override executes.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.TimerTask __this = global::Java.Lang.Object.GetObject<global::Com.Example.Torranix.Evolib2018.BluetoothLeClass.TimerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for run, looked up on this nested class rather than on
			/// java.util.TimerTask.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.torranix.evolib2018']/class[@name='BluetoothLeClass.timerTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public override unsafe void Run ()
			{
				// Looked up once and reused for every instance.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Exact type calls run virtually. A subclass calls the nested class's Java run
				// directly, which keeps a base call from an override from looping back into it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
	}
}
