/* Stand-in for the Android platform's android.bluetooth.BluetoothDevice. */
package android.bluetooth;

import android.content.Context;

public final class BluetoothDevice {

    private final String address;

    BluetoothDevice(String address) {
        this.address = address;
    }

    /** Connects to the robot at this address; the callback hears of it asynchronously. */
    public BluetoothGatt connectGatt(Context context, boolean autoConnect, BluetoothGattCallback callback) {
        BluetoothGatt gatt = new BluetoothGatt(SimulatedRobot.at(address), callback);
        gatt.connect();
        return gatt;
    }
}
