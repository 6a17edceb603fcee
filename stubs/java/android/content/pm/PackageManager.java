// Stand-in for Android's android.content.pm.PackageManager: the stand-in device has installed the packages named,
// comma-separated, in the JVM system property android.installed.packages (none by default).
package android.content.pm;

import java.util.Arrays;

public class PackageManager {
    public static class NameNotFoundException extends Exception {
        public NameNotFoundException(String name) {
            super(name);
        }
    }

    public PackageInfo getPackageInfo(String packageName, int flags) throws NameNotFoundException {
        String installed = System.getProperty("android.installed.packages", "");
        if (!Arrays.asList(installed.split(",")).contains(packageName)) {
            throw new NameNotFoundException(packageName);
        }
        return new PackageInfo();
    }
}
