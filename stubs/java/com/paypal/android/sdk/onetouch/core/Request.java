// Replacement for PayPal One Touch core's Request, written from the binding's callers: a request to PayPal in an
// environment (mock until one is set).
package com.paypal.android.sdk.onetouch.core;

import android.content.Context;
import android.net.Uri;
import android.os.Bundle;
import android.os.Parcel;
import android.os.Parcelable;
import com.paypal.android.sdk.onetouch.core.base.ContextInspector;
import com.paypal.android.sdk.onetouch.core.config.OtcConfiguration;
import com.paypal.android.sdk.onetouch.core.config.Recipe;
import com.paypal.android.sdk.onetouch.core.enums.Protocol;
import com.paypal.android.sdk.onetouch.core.fpti.TrackingPoint;
import com.paypal.android.sdk.onetouch.core.network.EnvironmentManager;

public abstract class Request implements Parcelable {
    protected String environment = EnvironmentManager.MOCK;

    public Request environment(String environment) {
        this.environment = environment;
        return this;
    }

    public abstract Recipe getBrowserSwitchRecipe(OtcConfiguration config);

    public abstract String getBrowserSwitchUrl(Context context, OtcConfiguration config);

    public abstract Recipe getRecipeToExecute(Context context, OtcConfiguration config);

    public abstract Result parseBrowserResponse(ContextInspector contextInspector, Uri uri);

    public abstract void trackFpti(Context context, TrackingPoint trackingPoint, Protocol protocol);

    public abstract boolean validateV1V2Response(ContextInspector contextInspector, Bundle extras);

    @Override
    public int describeContents() {
        return 0;
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeString(environment);
    }
}
