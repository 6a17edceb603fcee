// Replacement for PayPal One Touch core's com.paypal.android.sdk.onetouch.core.network.EnvironmentManager,
// written from the binding's callers: the environment names and each one's base URL.
package com.paypal.android.sdk.onetouch.core.network;

public class EnvironmentManager {
    public static final String LIVE = "live";
    public static final String LIVE_API_M_ENDPOINT = "https://api-m.paypal.com/v1/";
    public static final String MOCK = "mock";
    public static final String SANDBOX = "sandbox";
    public static final String SANDBOX_API_M_ENDPOINT = "https://api-m.sandbox.paypal.com/v1/";

    public static boolean isLive(String environmentName) {
        return LIVE.equals(environmentName);
    }

    public static boolean isSandbox(String environmentName) {
        return SANDBOX.equals(environmentName);
    }

    public static boolean isMock(String environmentName) {
        return MOCK.equals(environmentName);
    }

    // Any other name is a stage environment: the name is the stage server's base URL.
    public static boolean isStage(String environmentName) {
        return !isLive(environmentName) && !isSandbox(environmentName) && !isMock(environmentName);
    }

    public static String getEnvironmentUrl(String environmentName) {
        if (isLive(environmentName)) {
            return LIVE_API_M_ENDPOINT;
        }
        if (isSandbox(environmentName)) {
            return SANDBOX_API_M_ENDPOINT;
        }
        return isMock(environmentName) ? null : environmentName;
    }
}
