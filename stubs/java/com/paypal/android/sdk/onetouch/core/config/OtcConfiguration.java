// Replacement for PayPal One Touch core's config.OtcConfiguration, written from the binding's callers: the
// library's built-in recipes, in priority order.
package com.paypal.android.sdk.onetouch.core.config;

import com.paypal.android.sdk.onetouch.core.enums.Protocol;
import com.paypal.android.sdk.onetouch.core.enums.RequestTarget;
import com.paypal.android.sdk.onetouch.core.sdk.PayPalScope;
import java.util.Arrays;
import java.util.List;

public class OtcConfiguration {
    private static final String WALLET_PACKAGE = "com.paypal.android.p2pmobile";

    private final List<Recipe> recipes;

    public OtcConfiguration() {
        String futurePayments = PayPalScope.FUTURE_PAYMENTS.getScopeUri();
        String email = PayPalScope.EMAIL.getScopeUri();
        String[] allScopes = Arrays.stream(PayPalScope.values()).map(PayPalScope::getScopeUri).toArray(String[]::new);
        recipes = Arrays.asList(
                new Recipe(RequestTarget.wallet, Protocol.v2, WALLET_PACKAGE, futurePayments, email),
                new Recipe(RequestTarget.wallet, Protocol.v1, WALLET_PACKAGE, futurePayments, email),
                new Recipe(RequestTarget.browser, Protocol.v3, "oauth2/authorize", allScopes));
    }

    public List<Recipe> getRecipes() {
        return recipes;
    }
}
