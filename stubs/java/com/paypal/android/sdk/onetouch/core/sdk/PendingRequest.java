// Replacement for PayPal One Touch core's sdk.PendingRequest, written from the binding's callers: the values it
// is made with.
package com.paypal.android.sdk.onetouch.core.sdk;

import android.content.Intent;
import com.paypal.android.sdk.onetouch.core.enums.RequestTarget;

public class PendingRequest {
    private final boolean success;
    private final RequestTarget requestTarget;
    private final String clientMetadataId;
    private final Intent intent;

    public PendingRequest(boolean success, RequestTarget requestTarget, String clientMetadataId, Intent intent) {
        this.success = success;
        this.requestTarget = requestTarget;
        this.clientMetadataId = clientMetadataId;
        this.intent = intent;
    }

    public boolean isSuccess() {
        return success;
    }

    public RequestTarget getRequestTarget() {
        return requestTarget;
    }

    public String getClientMetadataId() {
        return clientMetadataId;
    }

    public Intent getIntent() {
        return intent;
    }
}
