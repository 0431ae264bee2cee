/*
 * Stand-in for the Android platform's android.bluetooth.BluetoothGatt: a GATT client of one
 * simulated robot. As on Android, every request answers through the callback asynchronously, and
 * all callbacks run in order on one background thread; none arrives after close(). Reads and
 * writes fail while the robot is not connected.
 */
package android.bluetooth;

import android.util.Log;
import java.util.ArrayList;
import java.util.List;
import java.util.Set;
import java.util.UUID;
import java.util.concurrent.ConcurrentHashMap;
import java.util.concurrent.ExecutorService;
import java.util.concurrent.Executors;

public final class BluetoothGatt {

    public static final int GATT_SUCCESS = 0;

    private static final String TAG = "BluetoothGatt";

    private static final ExecutorService CALLBACKS = Executors.newSingleThreadExecutor(runnable -> {
        Thread thread = new Thread(runnable, "gatt-callbacks");
        thread.setDaemon(true);
        return thread;
    });

    private final SimulatedRobot robot;
    private final BluetoothGattCallback callback;
    private final Set<UUID> notifying = ConcurrentHashMap.newKeySet();
    private volatile boolean connected;
    private volatile boolean discovered;
    private volatile boolean closed;

    BluetoothGatt(SimulatedRobot robot, BluetoothGattCallback callback) {
        this.robot = robot;
        this.callback = callback;
    }

    public boolean connect() {
        post(() -> {
            connected = true;
            callback.onConnectionStateChange(this, GATT_SUCCESS, BluetoothProfile.STATE_CONNECTED);
        });
        return true;
    }

    public void disconnect() {
        post(() -> {
            connected = false;
            callback.onConnectionStateChange(this, GATT_SUCCESS, BluetoothProfile.STATE_DISCONNECTED);
        });
    }

    public void close() {
        closed = true;
    }

    public boolean discoverServices() {
        post(() -> {
            discovered = true;
            callback.onServicesDiscovered(this, GATT_SUCCESS);
        });
        return true;
    }

    /** The robot's services once discovered, else none. */
    public List<BluetoothGattService> getServices() {
        return discovered ? new ArrayList<>(robot.getServices()) : new ArrayList<>();
    }

    public boolean setCharacteristicNotification(BluetoothGattCharacteristic characteristic, boolean enable) {
        if (enable) {
            notifying.add(characteristic.getUuid());
        } else {
            notifying.remove(characteristic.getUuid());
        }
        return true;
    }

    public boolean readCharacteristic(BluetoothGattCharacteristic characteristic) {
        if (!connected) {
            return false;
        }
        post(() -> {
            characteristic.setValue(robot.read(characteristic));
            callback.onCharacteristicRead(this, characteristic, GATT_SUCCESS);
        });
        return true;
    }

    /** Sends the characteristic's value, as it is now, to the robot as one packet. */
    public boolean writeCharacteristic(BluetoothGattCharacteristic characteristic) {
        if (!connected) {
            return false;
        }
        byte[] packet = characteristic.getValue();
        post(() -> {
            robot.receive(packet);
            if (notifying.contains(characteristic.getUuid())) {
                callback.onCharacteristicChanged(this, characteristic);
            }
        });
        return true;
    }

    private void post(Runnable work) {
        CALLBACKS.execute(() -> {
            if (closed) {
                return;
            }
            try {
                work.run();
            } catch (RuntimeException e) {
                Log.e(TAG, "GATT callback failed: " + e);
            }
        });
    }
}
