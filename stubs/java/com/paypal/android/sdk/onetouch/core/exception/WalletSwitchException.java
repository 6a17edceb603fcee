// Replacement for PayPal One Touch core's exception.WalletSwitchException, written from the binding's callers.
package com.paypal.android.sdk.onetouch.core.exception;

public class WalletSwitchException extends Exception {
    public WalletSwitchException(String detailMessage) {
        super(detailMessage);
    }

    public WalletSwitchException(Throwable throwable) {
        super(throwable);
    }
}
