/*
 * The library's build constants, as Android's build generates them for a release build; the C#
 * binding (src/BuildConfig.cs) mirrors these values.
 */
package com.example.torranix.evolib2018;

public final class BuildConfig {
    public static final boolean DEBUG = false;
    public static final String APPLICATION_ID = "com.example.torranix.evolib2018";
    public static final String BUILD_TYPE = "release";
    public static final String FLAVOR = "";
    public static final int VERSION_CODE = 1;
    public static final String VERSION_NAME = "1.0";
}
