/* Stand-in for the Android platform's android.bluetooth.BluetoothAdapter. */
package android.bluetooth;

public final class BluetoothAdapter {

    /** As Android: six upper-case hex pairs separated by colons, "00:11:22:AA:BB:CC". */
    public static boolean checkBluetoothAddress(String address) {
        return address != null && address.matches("([0-9A-F]{2}:){5}[0-9A-F]{2}");
    }

    public BluetoothDevice getRemoteDevice(String address) {
        if (!checkBluetoothAddress(address)) {
            throw new IllegalArgumentException(address + " is not a valid Bluetooth address");
        }
        return new BluetoothDevice(address);
    }
}
