// Replacement for PayPal One Touch core's enums.RequestTarget, written from the binding's callers.
package com.paypal.android.sdk.onetouch.core.enums;

public enum RequestTarget {
    wallet, browser
}
