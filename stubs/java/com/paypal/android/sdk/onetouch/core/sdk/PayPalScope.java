// Replacement for PayPal One Touch core's sdk.PayPalScope, written from the binding's callers: each scope's
// OAuth scope value.
package com.paypal.android.sdk.onetouch.core.sdk;

public enum PayPalScope {
    FUTURE_PAYMENTS("https://uri.paypal.com/services/payments/futurepayments"),
    PROFILE("profile"),
    PAYPAL_ATTRIBUTES("https://uri.paypal.com/services/paypalattributes"),
    OPENID("openid"),
    EMAIL("email"),
    ADDRESS("address"),
    PHONE("phone");

    private final String scopeUri;

    PayPalScope(String scopeUri) {
        this.scopeUri = scopeUri;
    }

    public String getScopeUri() {
        return scopeUri;
    }
}
