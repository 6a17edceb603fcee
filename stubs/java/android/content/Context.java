// Stand-in for Android's android.content.Context: the one service the library asks of it, the package manager.
package android.content;

import android.content.pm.PackageManager;

public abstract class Context {
    public PackageManager getPackageManager() {
        return new PackageManager();
    }
}
