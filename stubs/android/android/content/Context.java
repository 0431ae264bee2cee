/*
 * Stand-in for the Android platform's android.content.Context: only what the library calls.
 * getSystemService(BLUETOOTH_SERVICE) hands out the Bluetooth stand-in with its simulated robots.
 */
package android.content;

import android.bluetooth.BluetoothManager;

public class Context {

    public static final String BLUETOOTH_SERVICE = "bluetooth";

    private final BluetoothManager bluetoothManager = new BluetoothManager();

    public Object getSystemService(String name) {
        return BLUETOOTH_SERVICE.equals(name) ? bluetoothManager : null;
    }
}
