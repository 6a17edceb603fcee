// Stand-in for Android's android.content.pm.PackageInfo: what the package manager gives for an installed package.
package android.content.pm;

public class PackageInfo {
}
