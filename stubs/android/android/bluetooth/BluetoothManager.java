/* Stand-in for the Android platform's android.bluetooth.BluetoothManager. */
package android.bluetooth;

public final class BluetoothManager {

    private final BluetoothAdapter adapter = new BluetoothAdapter();

    public BluetoothAdapter getAdapter() {
        return adapter;
    }
}
