// Stand-in for Android's android.content.pm.PackageInfo: the installed package's name.
package android.content.pm;

public class PackageInfo {
    public String packageName;
}
