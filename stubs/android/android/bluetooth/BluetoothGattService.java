/* Stand-in for the Android platform's android.bluetooth.BluetoothGattService. */
package android.bluetooth;

import java.util.Arrays;
import java.util.List;
import java.util.UUID;

public class BluetoothGattService {

    private final List<BluetoothGattCharacteristic> characteristics;

    BluetoothGattService(BluetoothGattCharacteristic... characteristics) {
        this.characteristics = Arrays.asList(characteristics);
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
