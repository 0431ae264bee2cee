/*
 * Part of the Mono.Android stand-in: where .NET for Android generates a Java class for each
 * Java-callable managed type, this one class makes a java.lang.reflect.Proxy for it, and every
 * interface call on the proxy goes to .NET through the one native method call().
 */
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class CallbackProxy implements InvocationHandler {

    /** A proxy implementing the named interfaces ("a/b/C$D" or "a.b.C$D"). */
    public static Object create(String[] interfaces) throws ClassNotFoundException {
        ClassLoader loader = CallbackProxy.class.getClassLoader();
        Class<?>[] types = new Class<?>[interfaces.length];
        for (int i = 0; i < interfaces.length; i++) {
            types[i] = Class.forName(interfaces[i].replace('/', '.'), false, loader);
        }
        return Proxy.newProxyInstance(loader, types, new CallbackProxy());
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals":
                    return proxy == args[0];
                case "hashCode":
                    return System.identityHashCode(proxy);
                default:
                    return proxy.getClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        call(proxy, method.getName(), args == null ? new Object[0] : args);
        return null;
    }

    /** Runs the managed peer's method; registered by the stand-in when it starts the JVM. */
    static native void call(Object proxy, String method, Object[] args);
}
