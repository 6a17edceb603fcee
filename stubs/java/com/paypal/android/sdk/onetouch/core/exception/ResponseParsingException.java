// Replacement for PayPal One Touch core's exception.ResponseParsingException, written from the binding's callers.
package com.paypal.android.sdk.onetouch.core.exception;

public class ResponseParsingException extends Exception {
    public ResponseParsingException(String detailMessage) {
        super(detailMessage);
    }

    public ResponseParsingException(Throwable throwable) {
        super(throwable);
    }
}
