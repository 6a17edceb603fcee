// Replacement for PayPal One Touch core's base.ContextInspector, written from the binding's callers: holds the
// app's context.
package com.paypal.android.sdk.onetouch.core.base;

import android.content.Context;

public class ContextInspector {
    private final Context context;

    public ContextInspector(Context context) {
        this.context = context;
    }
}
