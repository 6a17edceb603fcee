// Replacement for PayPal One Touch core's exception.BrowserSwitchException, written from the binding's callers.
package com.paypal.android.sdk.onetouch.core.exception;

public class BrowserSwitchException extends Exception {
    public BrowserSwitchException(String detailMessage) {
        super(detailMessage);
    }

    public BrowserSwitchException(Throwable throwable) {
        super(throwable);
    }
}
