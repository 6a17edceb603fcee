// Stand-in for Android's android.app.Application: the app's context.
package android.app;

import android.content.Context;

public class Application extends Context {
}
