// Replacement for PayPal One Touch core's fpti.TrackingPoint, written from the binding's callers: each point's
// tracking code is its name in lower case, and Error alone marks an error.
package com.paypal.android.sdk.onetouch.core.fpti;

import java.util.Locale;

public enum TrackingPoint {
    WalletIsPresent, WalletIsAbsent, PreflightBrowser, PreflightWallet, PreflightNone,
    SwitchToBrowser, SwitchToWallet, Cancel, Return, Error;

    public String getCd() {
        return name().toLowerCase(Locale.ROOT);
    }

    public boolean hasError() {
        return this == Error;
    }
}
