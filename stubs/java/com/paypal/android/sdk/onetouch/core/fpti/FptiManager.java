// Replacement for PayPal One Touch core's fpti.FptiManager, written from the binding's callers: sends a tracking
// point to the environment's tracking/events endpoint as JSON, on a background thread, a failure ignored; in
// the mock environment it sends nothing.
package com.paypal.android.sdk.onetouch.core.fpti;

import com.paypal.android.sdk.onetouch.core.enums.Protocol;
import com.paypal.android.sdk.onetouch.core.network.EnvironmentManager;
import java.io.IOException;
import java.io.OutputStream;
import java.net.HttpURLConnection;
import java.net.URL;
import java.nio.charset.StandardCharsets;
import java.util.Map;

public class FptiManager {
    private static final int TIMEOUT_MS = 10000;

    public void trackFpti(TrackingPoint point, String environmentName, Map<String, String> fptiDataBundle, Protocol protocol) {
        if (EnvironmentManager.isMock(environmentName)) {
            return;
        }
        StringBuilder json = new StringBuilder("{");
        for (Map.Entry<String, String> entry : fptiDataBundle.entrySet()) {
            json.append(quote(entry.getKey())).append(':').append(quote(entry.getValue())).append(',');
        }
        json.append("\"cd\":").append(quote(point.getCd()))
                .append(",\"error\":").append(point.hasError())
                .append(",\"protocol\":").append(quote(protocol.getVersion())).append('}');
        String url = EnvironmentManager.getEnvironmentUrl(environmentName) + "tracking/events";
        byte[] body = json.toString().getBytes(StandardCharsets.UTF_8);
        new Thread(() -> post(url, body)).start();
    }

    private static void post(String url, byte[] body) {
        try {
            HttpURLConnection connection = (HttpURLConnection) new URL(url).openConnection();
            connection.setConnectTimeout(TIMEOUT_MS);
            connection.setReadTimeout(TIMEOUT_MS);
            connection.setRequestMethod("POST");
            connection.setRequestProperty("Content-Type", "application/json");
            connection.setDoOutput(true);
            try (OutputStream out = connection.getOutputStream()) {
                out.write(body);
            }
            connection.getResponseCode();
            connection.disconnect();
        } catch (IOException | RuntimeException e) {
            // Tracking is best effort.
        }
    }

    private static String quote(String value) {
        if (value == null) {
            return "null";
        }
        StringBuilder quoted = new StringBuilder("\"");
        for (char c : value.toCharArray()) {
            if (c == '"' || c == '\\') {
                quoted.append('\\').append(c);
            } else if (c < 0x20) {
                quoted.append(String.format("\\u%04x", (int) c));
            } else {
                quoted.append(c);
            }
        }
        return quoted.append('"').toString();
    }
}
