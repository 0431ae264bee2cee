/* Stand-in for the Android platform's android.bluetooth.BluetoothGattCharacteristic. */
package android.bluetooth;

import java.util.UUID;

public class BluetoothGattCharacteristic {

    private final UUID uuid;
    private volatile byte[] value;

    BluetoothGattCharacteristic(UUID uuid) {
        this.uuid = uuid;
    }

    public UUID getUuid() {
        return uuid;
    }

    public byte[] getValue() {
        return value;
    }

    public boolean setValue(byte[] value) {
        this.value = value;
        return true;
    }
}
