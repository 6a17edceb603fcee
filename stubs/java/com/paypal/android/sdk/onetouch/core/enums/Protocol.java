// Replacement for PayPal One Touch core's enums.Protocol, written from the binding's callers: the protocol
// versions "0" to "3".
package com.paypal.android.sdk.onetouch.core.enums;

public enum Protocol {
    v0("0"), v1("1"), v2("2"), v3("3");

    private final String version;

    Protocol(String version) {
        this.version = version;
    }

    public String getVersion() {
        return version;
    }

    // The protocol of that version, or null for an unknown one.
    public static Protocol getProtocol(String version) {
        for (Protocol protocol : values()) {
            if (protocol.version.equals(version)) {
                return protocol;
            }
        }
        return null;
    }
}
