// Stand-in for the Android.Bluetooth bindings of .NET for Android's Mono.Android.dll: wrappers of
// the Java objects that RobotLib's events hand out, with the members its callers use.
using System;
using Android.Runtime;

namespace Android.Bluetooth {

	[global::Android.Runtime.Register ("android/bluetooth/BluetoothGatt", DoNotGenerateAcw=true)]
	public sealed class BluetoothGatt : global::Java.Lang.Object {

		internal BluetoothGatt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("android/bluetooth/BluetoothGattService", DoNotGenerateAcw=true)]
	public class BluetoothGattService : global::Java.Lang.Object {

		protected BluetoothGattService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw=true)]
	public class BluetoothGattCharacteristic : global::Java.Lang.Object {

		protected BluetoothGattCharacteristic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The characteristic's value as last read or notified.
		/// </summary>
		[Register ("getValue", "()[B", "")]
		public byte[] GetValue ()
		{
			IntPtr id_getValue = JNIEnv.MethodRef ("android/bluetooth/BluetoothGattCharacteristic", "getValue", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
