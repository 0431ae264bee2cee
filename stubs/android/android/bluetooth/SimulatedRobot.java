/*
 * Stand-in for the device: the toy robot at one Bluetooth address, simulated. Its UART
 * characteristic ffe1 (service ffe0) takes one ASCII packet a write: "M" toggles the mode, "D<n>"
 * sets dance n, "P<x>" appends a program step, "R" runs the program, "S" stops it and clears it.
 * After each packet ffe1 holds the robot's status, which a read of ffe1 also returns; the firmware
 * revision 2a26 (service Device Information, 180a) reads "1.0".
 */
package android.bluetooth;

import java.nio.charset.StandardCharsets;
import java.util.Arrays;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import java.util.UUID;

final class SimulatedRobot {

    private static final UUID UART = UUID.fromString("0000ffe1-0000-1000-8000-00805f9b34fb");
    private static final UUID FIRMWARE_REVISION = UUID.fromString("00002a26-0000-1000-8000-00805f9b34fb");

    /** One robot an address, kept for the process. */
    private static final Map<String, SimulatedRobot> ROBOTS = new HashMap<>();

    static synchronized SimulatedRobot at(String address) {
        return ROBOTS.computeIfAbsent(address, key -> new SimulatedRobot());
    }

    private final BluetoothGattCharacteristic uart = new BluetoothGattCharacteristic(UART);
    private final List<BluetoothGattService> services = Arrays.asList(
            new BluetoothGattService(uart),
            new BluetoothGattService(new BluetoothGattCharacteristic(FIRMWARE_REVISION)));

    private String last = "";
    private int mode;
    private int dance;
    private int steps;
    private boolean running;

    List<BluetoothGattService> getServices() {
        return services;
    }

    synchronized void receive(byte[] packet) {
        String text = new String(packet, StandardCharsets.US_ASCII);
        if (text.equals("M")) {
            mode = 1 - mode;
        } else if (text.startsWith("D")) {
            dance = Integer.parseInt(text.substring(1));
        } else if (text.startsWith("P")) {
            steps++;
        } else if (text.equals("R")) {
            running = true;
        } else if (text.equals("S")) {
            running = false;
            steps = 0;
        }
        last = text;
        uart.setValue(status());
    }

    synchronized byte[] read(BluetoothGattCharacteristic characteristic) {
        return FIRMWARE_REVISION.equals(characteristic.getUuid()) ? "1.0".getBytes(StandardCharsets.US_ASCII) : status();
    }

    private byte[] status() {
        return ("last=" + last + " mode=" + mode + " dance=" + dance + " steps=" + steps
                + " running=" + (running ? 1 : 0)).getBytes(StandardCharsets.US_ASCII);
    }
}
