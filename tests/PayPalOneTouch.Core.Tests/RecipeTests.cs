/*
 * Checks which recipe, a target and protocol pair, a request chooses. The browser recipe is V3
 * only when every scope is supported. The recipe to execute is the V2 wallet when the wallet
 * package is listed as installed and the scopes allow it, otherwise the V3 browser, and null for
 * an unknown scope. Requests come from NewRequest in AuthorizationRequestTests.
 */
using Android.App;
using Com.Paypal.Android.Sdk.Onetouch.Core.Config;
using Com.Paypal.Android.Sdk.Onetouch.Core.Enums;
using Com.Paypal.Android.Sdk.Onetouch.Core.Network;
using Com.Paypal.Android.Sdk.Onetouch.Core.Sdk;
using Java.Lang;
using Xunit;
using static PayPalOneTouch.Core.Tests.AuthorizationRequestTests;

namespace PayPalOneTouch.Core.Tests {

	// One class, so that the case that installs the wallet runs beside no other recipe case.
	public class RecipeTests {

		static void AssertRecipe (RequestTarget target, Protocol protocol, Recipe recipe)
		{
			Assert.Equal (target, recipe.Target);
			Assert.Equal (protocol, recipe.Protocol);
		}

		[Fact]
		public void BrowserSwitchRecipeIsTheV3BrowserForSupportedScopes ()
		{
			AssertRecipe (RequestTarget.Browser, Protocol.V3, NewRequest (EnvironmentManager.Sandbox, PayPalScope.Openid.ScopeUri, PayPalScope.Phone.ScopeUri).GetBrowserSwitchRecipe (new OtcConfiguration ()));
			Assert.Null (NewRequest (EnvironmentManager.Sandbox, PayPalScope.Email.ScopeUri, "unknown-scope").GetBrowserSwitchRecipe (new OtcConfiguration ()));
		}

		[Fact]
		public void RecipeToExecuteIsTheWalletWhenInstalledAndTheScopesAllowIt ()
		{
			var walletScopes = NewRequest (EnvironmentManager.Sandbox);
			var browserScopes = NewRequest (EnvironmentManager.Sandbox, PayPalScope.Email.ScopeUri, PayPalScope.Openid.ScopeUri);

			// No wallet package is listed yet, so this request falls back to the V3 browser.
			AssertRecipe (RequestTarget.Browser, Protocol.V3, walletScopes.GetRecipeToExecute (Application.Context, new OtcConfiguration ()));

			// Lists the wallet package as installed through a system property; SetProperty returns
			// the earlier value, which the finally block puts back.
			var installed = JavaSystem.SetProperty ("android.installed.packages", "com.example.other,com.paypal.android.p2pmobile");
			try {
				AssertRecipe (RequestTarget.Wallet, Protocol.V2, walletScopes.GetRecipeToExecute (Application.Context, new OtcConfiguration ()));
				// The email and openid scopes keep the request on the browser even with the wallet
				// installed.
				AssertRecipe (RequestTarget.Browser, Protocol.V3, browserScopes.GetRecipeToExecute (Application.Context, new OtcConfiguration ()));
				Assert.Null (NewRequest (EnvironmentManager.Sandbox, "unknown-scope").GetRecipeToExecute (Application.Context, new OtcConfiguration ()));
			} finally {
				// Java rejects a null property value, so an absent earlier value is restored as an
				// empty list, which keeps the installed wallet from reaching other tests.
				JavaSystem.SetProperty ("android.installed.packages", installed ?? "");
			}
		}
	}
}
