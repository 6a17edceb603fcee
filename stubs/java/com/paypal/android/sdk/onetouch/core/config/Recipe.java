// Replacement for PayPal One Touch core's config.Recipe, written from the binding's callers: a way to run a
// request (in the wallet's package or at the browser endpoint's path) and the scope values it supports.
package com.paypal.android.sdk.onetouch.core.config;

import android.content.Context;
import android.content.pm.PackageManager;
import com.paypal.android.sdk.onetouch.core.enums.Protocol;
import com.paypal.android.sdk.onetouch.core.enums.RequestTarget;
import java.util.Arrays;
import java.util.Collection;
import java.util.List;

public class Recipe {
    private final RequestTarget target;
    private final Protocol protocol;
    private final List<String> scopes;
    private final String packageOrPath;

    Recipe(RequestTarget target, Protocol protocol, String packageOrPath, String... scopes) {
        this.target = target;
        this.protocol = protocol;
        this.packageOrPath = packageOrPath;
        this.scopes = Arrays.asList(scopes);
    }

    public RequestTarget getTarget() {
        return target;
    }

    public Protocol getProtocol() {
        return protocol;
    }

    // The browser endpoint's path, below the environment's URL.
    public String getEndpointPath() {
        return packageOrPath;
    }

    public boolean isValidForScopes(Collection<String> requestedScopes) {
        return scopes.containsAll(requestedScopes);
    }

    // A wallet recipe runs when its package is installed; a browser recipe always does.
    public boolean canRunOn(Context context) {
        if (target == RequestTarget.browser) {
            return true;
        }
        try {
            context.getPackageManager().getPackageInfo(packageOrPath, 0);
            return true;
        } catch (PackageManager.NameNotFoundException e) {
            return false;
        }
    }
}
