/* Stand-in for the Android platform's android.util.Log: writes to standard error. */
package android.util;

public final class Log {

    private Log() {
    }

    public static int e(String tag, String msg) {
        System.err.println("E/" + tag + ": " + msg);
        return 0;
    }
}
