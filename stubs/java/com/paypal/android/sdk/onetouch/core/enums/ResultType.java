// Replacement for PayPal One Touch core's enums.ResultType, written from the binding's callers.
package com.paypal.android.sdk.onetouch.core.enums;

public enum ResultType {
    Error, Cancel, Success
}
