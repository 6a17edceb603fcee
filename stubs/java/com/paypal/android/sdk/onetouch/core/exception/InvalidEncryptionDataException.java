// Replacement for PayPal One Touch core's exception.InvalidEncryptionDataException, written from the binding's
// callers.
package com.paypal.android.sdk.onetouch.core.exception;

public class InvalidEncryptionDataException extends Exception {
    public InvalidEncryptionDataException(String s) {
        super(s);
    }
}
