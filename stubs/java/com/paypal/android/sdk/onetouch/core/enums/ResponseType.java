// Replacement for PayPal One Touch core's enums.ResponseType, written from the binding's callers.
package com.paypal.android.sdk.onetouch.core.enums;

public enum ResponseType {
    authorization_code, web
}
