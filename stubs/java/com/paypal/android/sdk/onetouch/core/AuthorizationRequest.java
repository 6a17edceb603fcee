// Replacement for PayPal One Touch core's AuthorizationRequest, written from the binding's callers: an OAuth
// authorization request for a set of scopes, the recipe that runs it, its browser switch URL, the parsing of what
// the browser and the wallet hand back, its tracking, and its parcelling.
package com.paypal.android.sdk.onetouch.core;

import android.content.Context;
import android.net.Uri;
import android.os.Bundle;
import android.os.Parcel;
import android.os.Parcelable;
import com.paypal.android.sdk.onetouch.core.base.ContextInspector;
import com.paypal.android.sdk.onetouch.core.config.OtcConfiguration;
import com.paypal.android.sdk.onetouch.core.config.Recipe;
import com.paypal.android.sdk.onetouch.core.encryption.OtcCrypto;
import com.paypal.android.sdk.onetouch.core.enums.Protocol;
import com.paypal.android.sdk.onetouch.core.enums.RequestTarget;
import com.paypal.android.sdk.onetouch.core.enums.ResponseType;
import com.paypal.android.sdk.onetouch.core.exception.ResponseParsingException;
import com.paypal.android.sdk.onetouch.core.fpti.FptiManager;
import com.paypal.android.sdk.onetouch.core.fpti.TrackingPoint;
import com.paypal.android.sdk.onetouch.core.network.EnvironmentManager;
import java.net.URLEncoder;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import java.util.UUID;

public class AuthorizationRequest extends Request {
    private static final String MSG_GUID = "msg_GUID";
    private static final String RESPONSE_TYPE = "response_type";

    public static final Parcelable.Creator<AuthorizationRequest> CREATOR = new Parcelable.Creator<AuthorizationRequest>() {
        @Override
        public AuthorizationRequest createFromParcel(Parcel source) {
            return new AuthorizationRequest(source);
        }

        @Override
        public AuthorizationRequest[] newArray(int size) {
            return new AuthorizationRequest[size];
        }
    };

    private final String msgGuid;
    private final byte[] encryptionKey;
    private final List<String> scopes = new ArrayList<>();
    private final Map<String, String> additionalPayloadAttributes = new LinkedHashMap<>();
    private String privacyUrl;
    private String userAgreementUrl;

    public AuthorizationRequest(Context context) {
        msgGuid = UUID.randomUUID().toString();
        encryptionKey = new OtcCrypto().generateRandom256BitKey();
    }

    private AuthorizationRequest(Parcel source) {
        environment = source.readString();
        msgGuid = source.readString();
        encryptionKey = source.createByteArray();
        for (int i = source.readInt(); i > 0; i--) {
            scopes.add(source.readString());
        }
        privacyUrl = source.readString();
        userAgreementUrl = source.readString();
        for (int i = source.readInt(); i > 0; i--) {
            additionalPayloadAttributes.put(source.readString(), source.readString());
        }
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        super.writeToParcel(dest, flags);
        dest.writeString(msgGuid);
        dest.writeByteArray(encryptionKey);
        dest.writeInt(scopes.size());
        for (String scope : scopes) {
            dest.writeString(scope);
        }
        dest.writeString(privacyUrl);
        dest.writeString(userAgreementUrl);
        dest.writeInt(additionalPayloadAttributes.size());
        for (Map.Entry<String, String> attribute : additionalPayloadAttributes.entrySet()) {
            dest.writeString(attribute.getKey());
            dest.writeString(attribute.getValue());
        }
    }

    public AuthorizationRequest withScopeValue(String scopeValue) {
        scopes.add(scopeValue);
        return this;
    }

    public AuthorizationRequest privacyUrl(String privacyUrl) {
        this.privacyUrl = privacyUrl;
        return this;
    }

    public AuthorizationRequest userAgreementUrl(String userAgreementUrl) {
        this.userAgreementUrl = userAgreementUrl;
        return this;
    }

    public AuthorizationRequest withAdditionalPayloadAttribute(String key, String value) {
        additionalPayloadAttributes.put(key, value);
        return this;
    }

    protected Map<String, String> getAdditionalPayloadAttributes() {
        return additionalPayloadAttributes;
    }

    public String getPrivacyUrl() {
        return privacyUrl;
    }

    public String getUserAgreementUrl() {
        return userAgreementUrl;
    }

    public String getScopeString() {
        return String.join(" ", scopes);
    }

    @Override
    public Recipe getBrowserSwitchRecipe(OtcConfiguration config) {
        for (Recipe recipe : config.getRecipes()) {
            if (recipe.getTarget() == RequestTarget.browser && recipe.isValidForScopes(scopes)) {
                return recipe;
            }
        }
        return null;
    }

    @Override
    public Recipe getRecipeToExecute(Context context, OtcConfiguration config) {
        for (Recipe recipe : config.getRecipes()) {
            if (recipe.isValidForScopes(scopes) && recipe.canRunOn(context)) {
                return recipe;
            }
        }
        return null;
    }

    @Override
    public String getBrowserSwitchUrl(Context context, OtcConfiguration config) {
        Recipe recipe = getBrowserSwitchRecipe(config);
        if (EnvironmentManager.isMock(environment) || recipe == null) {
            return null;
        }
        Map<String, String> query = new LinkedHashMap<>();
        query.put(RESPONSE_TYPE, "code");
        query.put("scope", getScopeString());
        query.put("privacy_url", privacyUrl);
        query.put("agreement_url", userAgreementUrl);
        query.put(MSG_GUID, msgGuid);
        query.putAll(additionalPayloadAttributes);
        StringBuilder url = new StringBuilder(EnvironmentManager.getEnvironmentUrl(environment)).append(recipe.getEndpointPath());
        char separator = '?';
        for (Map.Entry<String, String> parameter : query.entrySet()) {
            if (parameter.getValue() != null) {
                url.append(separator).append(encode(parameter.getKey())).append('=').append(encode(parameter.getValue()));
                separator = '&';
            }
        }
        return url.toString();
    }

    private static String encode(String value) {
        return URLEncoder.encode(value, StandardCharsets.UTF_8);
    }

    private static ResponseType responseType(String name) {
        for (ResponseType type : ResponseType.values()) {
            if (type.name().equals(name)) {
                return type;
            }
        }
        return null;
    }

    @Override
    public Result parseBrowserResponse(ContextInspector contextInspector, Uri uri) {
        String status = uri.getLastPathSegment();
        if ("cancel".equals(status)) {
            return Result.cancel();
        }
        if (!"success".equals(status)) {
            return Result.error(new ResponseParsingException("Unexpected browser response: " + uri));
        }
        ResponseType type = responseType(uri.getQueryParameter(RESPONSE_TYPE));
        if (type == null) {
            return Result.error(new ResponseParsingException("Unknown response_type: " + uri.getQueryParameter(RESPONSE_TYPE)));
        }
        if (!msgGuid.equals(uri.getQueryParameter(MSG_GUID))) {
            return Result.error(new ResponseParsingException("The response's msg_GUID is not this request's"));
        }
        Map<String, String> response = new LinkedHashMap<>();
        for (String name : uri.getQueryParameterNames()) {
            if (!name.equals(RESPONSE_TYPE) && !name.equals(MSG_GUID)) {
                response.put(name, uri.getQueryParameter(name));
            }
        }
        return Result.success(type, response);
    }

    @Override
    public boolean validateV1V2Response(ContextInspector contextInspector, Bundle extras) {
        if (!environment.equals(extras.getString("environment"))) {
            return false;
        }
        ResponseType type = responseType(extras.getString(RESPONSE_TYPE));
        if (type == null) {
            return false;
        }
        String value = extras.getString(type == ResponseType.web ? "webURL" : "authorization_code");
        return value != null && !value.isEmpty();
    }

    @Override
    public void trackFpti(Context context, TrackingPoint trackingPoint, Protocol protocol) {
        Map<String, String> data = new LinkedHashMap<>();
        data.put(MSG_GUID, msgGuid);
        data.put("scope", getScopeString());
        new FptiManager().trackFpti(trackingPoint, environment, data, protocol);
    }
}
