/*
 * Drives the toy robot over Bluetooth LE. The robot listens on the UART characteristic ffe1 of
 * service ffe0: every command is one ASCII packet written to it. Commands wait in a queue, and a
 * timer sends the next one every 100 ms once the characteristic has been found. The robot answers
 * with its status, notified on ffe1; its firmware revision is 2a26 of Device Information (180a).
 */
package com.example.torranix.evolib2018;

import android.bluetooth.BluetoothAdapter;
import android.bluetooth.BluetoothGatt;
import android.bluetooth.BluetoothGattCallback;
import android.bluetooth.BluetoothGattCharacteristic;
import android.bluetooth.BluetoothGattService;
import android.bluetooth.BluetoothManager;
import android.bluetooth.BluetoothProfile;
import android.content.Context;
import android.util.Log;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.Collections;
import java.util.LinkedList;
import java.util.List;
import java.util.Timer;
import java.util.TimerTask;
import java.util.UUID;

public class BluetoothLeClass {

    private static final String TAG = BluetoothLeClass.class.getSimpleName();

    private static final UUID UART_CHARACTERISTIC = UUID.fromString("0000ffe1-0000-1000-8000-00805f9b34fb");
    private static final UUID FIRMWARE_REVISION = UUID.fromString("00002a26-0000-1000-8000-00805f9b34fb");
    private static final long SEND_PERIOD_MS = 100;

    public interface OnConnectListener {
        void onConnect(BluetoothGatt gatt);
    }

    public interface OnDisconnectListener {
        void onDisconnect(BluetoothGatt gatt, int status, int newState);
    }

    public interface OnServiceDiscoverListener {
        void onServiceDiscover(BluetoothGatt gatt);
    }

    public interface OnDataAvailableListener {
        void onCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, int status);

        void onCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic);
    }

    /** Sends the next queued packet each time the timer runs it. */
    public class timerTask extends TimerTask {

        timerTask() {
        }

        @Override
        public void run() {
            sendData();
        }
    }

    private final Context mContext;
    private BluetoothManager mBluetoothManager;
    private BluetoothAdapter mBluetoothAdapter;
    private String mBluetoothDeviceAddress;
    private volatile BluetoothGatt mBluetoothGatt;
    private volatile BluetoothGattCharacteristic mWriteCharacteristic;
    private Timer mTimer;
    private final LinkedList<String> mCommands = new LinkedList<>();

    private volatile OnConnectListener mOnConnectListener;
    private volatile OnDisconnectListener mOnDisconnectListener;
    private volatile OnServiceDiscoverListener mOnServiceDiscoverListener;
    private volatile OnDataAvailableListener mOnDataAvailableListener;

    private final BluetoothGattCallback mGattCallback = new BluetoothGattCallback() {
        @Override
        public void onConnectionStateChange(BluetoothGatt gatt, int status, int newState) {
            if (newState == BluetoothProfile.STATE_CONNECTED) {
                // This can come before connectGatt() has returned in connect(), and the listeners
                // call back into this class for the connection's GATT.
                mBluetoothGatt = gatt;
                OnConnectListener listener = mOnConnectListener;
                if (listener != null) {
                    listener.onConnect(gatt);
                }
                gatt.discoverServices();
            } else if (newState == BluetoothProfile.STATE_DISCONNECTED) {
                OnDisconnectListener listener = mOnDisconnectListener;
                if (listener != null) {
                    listener.onDisconnect(gatt, status, newState);
                }
            }
        }

        @Override
        public void onServicesDiscovered(BluetoothGatt gatt, int status) {
            OnServiceDiscoverListener listener = mOnServiceDiscoverListener;
            if (status == BluetoothGatt.GATT_SUCCESS && listener != null) {
                listener.onServiceDiscover(gatt);
            }
        }

        @Override
        public void onCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, int status) {
            OnDataAvailableListener listener = mOnDataAvailableListener;
            if (listener != null) {
                listener.onCharacteristicRead(gatt, characteristic, status);
            }
        }

        @Override
        public void onCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic) {
            OnDataAvailableListener listener = mOnDataAvailableListener;
            if (listener != null) {
                listener.onCharacteristicChanged(gatt, characteristic);
            }
        }
    };

    public BluetoothLeClass(Context c) {
        mContext = c;
    }

    public void setOnConnectListener(OnConnectListener l) {
        mOnConnectListener = l;
    }

    public void setOnDisconnectListener(OnDisconnectListener l) {
        mOnDisconnectListener = l;
    }

    public void setOnServiceDiscoverListener(OnServiceDiscoverListener l) {
        mOnServiceDiscoverListener = l;
    }

    public void setOnDataAvailableListener(OnDataAvailableListener l) {
        mOnDataAvailableListener = l;
    }

    /** Gets the Bluetooth adapter; false when the phone has no Bluetooth. */
    public boolean initialize() {
        if (mBluetoothManager == null) {
            mBluetoothManager = (BluetoothManager) mContext.getSystemService(Context.BLUETOOTH_SERVICE);
            if (mBluetoothManager == null) {
                Log.e(TAG, "Unable to initialize BluetoothManager.");
                return false;
            }
        }
        mBluetoothAdapter = mBluetoothManager.getAdapter();
        if (mBluetoothAdapter == null) {
            Log.e(TAG, "Unable to obtain a BluetoothAdapter.");
            return false;
        }
        return true;
    }

    /**
     * Connects to the robot at the address; onConnect, then onServiceDiscover follow. False before
     * initialize() or without an address.
     */
    public boolean connect(String address) {
        if (mBluetoothAdapter == null || address == null) {
            Log.e(TAG, "BluetoothAdapter not initialized or unspecified address.");
            return false;
        }
        if (address.equals(mBluetoothDeviceAddress) && mBluetoothGatt != null) {
            return mBluetoothGatt.connect();
        }
        mBluetoothGatt = mBluetoothAdapter.getRemoteDevice(address).connectGatt(mContext, false, mGattCallback);
        mBluetoothDeviceAddress = address;
        return true;
    }

    /** Drops the connection to the robot; onDisconnect follows. */
    public void disconnect() {
        BluetoothGatt gatt = mBluetoothGatt;
        if (gatt != null) {
            gatt.disconnect();
        }
    }

    /** Stops sending and releases the connection. */
    public void close() {
        if (mTimer != null) {
            mTimer.cancel();
            mTimer = null;
        }
        BluetoothGatt gatt = mBluetoothGatt;
        if (gatt != null) {
            gatt.close();
            mBluetoothGatt = null;
        }
    }

    /** The robot's services, once discovered; null without a connection. */
    public List<BluetoothGattService> getSupportedGattServices() {
        BluetoothGatt gatt = mBluetoothGatt;
        return gatt == null ? null : gatt.getServices();
    }

    /** Asks the robot for the characteristic's value; onCharacteristicRead follows. */
    public void readCharacteristic(BluetoothGattCharacteristic characteristic) {
        BluetoothGatt gatt = mBluetoothGatt;
        if (gatt == null || characteristic == null) {
            return;
        }
        gatt.readCharacteristic(characteristic);
    }

    private BluetoothGattCharacteristic findCharacteristic(UUID uuid) {
        List<BluetoothGattService> services = getSupportedGattServices();
        if (services != null) {
            for (BluetoothGattService service : services) {
                BluetoothGattCharacteristic characteristic = service.getCharacteristic(uuid);
                if (characteristic != null) {
                    return characteristic;
                }
            }
        }
        return null;
    }

    /**
     * Finds the robot's UART characteristic, turns on its notifications and starts the timer that
     * sends the queued commands.
     */
    public void getWriteCharacteristic() {
        BluetoothGattCharacteristic characteristic = findCharacteristic(UART_CHARACTERISTIC);
        if (characteristic == null) {
            return;
        }
        mWriteCharacteristic = characteristic;
        mBluetoothGatt.setCharacteristicNotification(characteristic, true);
        if (mTimer == null) {
            mTimer = new Timer();
            mTimer.schedule(new timerTask(), 0, SEND_PERIOD_MS);
        }
    }

    /** Sends the next queued command to the robot, if there is one. */
    public void sendData() {
        String command;
        synchronized (mCommands) {
            command = mCommands.poll();
        }
        if (command != null) {
            writeData(command.getBytes(StandardCharsets.US_ASCII));
        }
    }

    /** Writes one packet to the robot's UART characteristic. */
    public void writeData(byte[] data) {
        BluetoothGatt gatt = mBluetoothGatt;
        BluetoothGattCharacteristic characteristic = mWriteCharacteristic;
        if (gatt == null || characteristic == null) {
            return;
        }
        characteristic.setValue(data);
        gatt.writeCharacteristic(characteristic);
    }

    /** Queues each command as one packet. */
    public void do_command(String[] cmds) {
        synchronized (mCommands) {
            Collections.addAll(mCommands, cmds);
        }
    }

    /** Drops every queued packet equal to the command. */
    public void removeCmd(String cmd) {
        synchronized (mCommands) {
            mCommands.removeAll(Collections.singleton(cmd));
        }
    }

    /** The ASCII code of the string's first character. */
    public byte stringToAscii(String s) {
        return s.getBytes(StandardCharsets.US_ASCII)[0];
    }

    /** The robot dances dance n. */
    public void doDancingAction(int n) {
        do_command(new String[] {"D" + n});
    }

    /** The robot switches its mode. */
    public void modeSwitch() {
        do_command(new String[] {"M"});
    }

    /** Drops the queued commands; the robot stops its program and forgets it. */
    public void programStop() {
        synchronized (mCommands) {
            mCommands.clear();
        }
        do_command(new String[] {"S"});
    }

    /** Programs the robot with steps.get(i), counts[i] times each, then runs the program. */
    public void doProgramingActionNew(ArrayList<String> steps, int[] counts) {
        ArrayList<String> commands = new ArrayList<>();
        for (int i = 0; i < steps.size(); i++) {
            for (int n = 0; n < counts[i]; n++) {
                commands.add("P" + steps.get(i));
            }
        }
        commands.add("R");
        do_command(commands.toArray(new String[0]));
    }

    /**
     * Programs the robot with blocks: block i, counts[i] times, one step a row of tokens; then
     * runs the program.
     */
    public void doProgramingAction(ArrayList<String[][]> blocks, int[] counts) {
        ArrayList<String> commands = new ArrayList<>();
        for (int i = 0; i < blocks.size(); i++) {
            for (int n = 0; n < counts[i]; n++) {
                for (String[] row : blocks.get(i)) {
                    commands.add("P" + String.join("", row));
                }
            }
        }
        commands.add("R");
        do_command(commands.toArray(new String[0]));
    }

    /** Reads the robot's status; onCharacteristicRead follows. */
    public void readData() {
        readCharacteristic(findCharacteristic(UART_CHARACTERISTIC));
    }

    /** Reads the robot's firmware revision; onCharacteristicRead follows. */
    public void readVersion() {
        readCharacteristic(findCharacteristic(FIRMWARE_REVISION));
    }
}
