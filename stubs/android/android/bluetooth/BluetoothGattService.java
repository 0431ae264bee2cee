/* Stand-in for the Android platform's android.bluetooth.BluetoothGattService. */
package android.bluetooth;

import java.util.ArrayList;
import java.util.List;
import java.util.UUID;

public class BluetoothGattService {

    private final UUID uuid;
    private final List<BluetoothGattCharacteristic> characteristics = new ArrayList<>();

    BluetoothGattService(UUID uuid, BluetoothGattCharacteristic... characteristics) {
        this.uuid = uuid;
        for (BluetoothGattCharacteristic characteristic : characteristics) {
            this.characteristics.add(characteristic);
        }
    }

    UUID getUuid() {
        return uuid;
    }

    public BluetoothGattCharacteristic getCharacteristic(UUID uuid) {
        for (BluetoothGattCharacteristic characteristic : characteristics) {
            if (characteristic.getUuid().equals(uuid)) {
                return characteristic;
            }
        }
        return null;
    }
}
