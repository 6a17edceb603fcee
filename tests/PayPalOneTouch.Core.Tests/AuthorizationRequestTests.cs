/*
 * Tests an authorization request end to end on a device: building it, the URL it switches to, how
 * it reads a browser return or a wallet reply Bundle, and whether it survives a Parcel. Unless
 * scopes are given, NewRequest builds each request with the same scopes, links and extra payload
 * value. Query decodes a URL's query string so each parameter can be compared with what was put
 * in. Success cases read the msg_GUID out of the request's own URL and send it back, since the
 * return is checked against it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using Android.App;
using Android.OS;
using Com.Paypal.Android.Sdk.Onetouch.Core;
using Com.Paypal.Android.Sdk.Onetouch.Core.Base;
using Com.Paypal.Android.Sdk.Onetouch.Core.Config;
using Com.Paypal.Android.Sdk.Onetouch.Core.Enums;
using Com.Paypal.Android.Sdk.Onetouch.Core.Exception;
using Com.Paypal.Android.Sdk.Onetouch.Core.Network;
using Com.Paypal.Android.Sdk.Onetouch.Core.Sdk;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class AuthorizationRequestTests {

		/// <summary>
		/// Used both as the environment and as the endpoint the URL must start with, to show that
		/// an environment given as a URL is used as the base.
		/// </summary>
		internal const string Stage = "http://127.0.0.1:8000/stage/";
		const string PrivacyUrl = "https://example.com/privacy?lang=en";
		const string AgreementUrl = "https://example.com/agreement";
		/// <summary>
		/// Space-joined, as the request's scope parameter is expected to be; NewRequest splits it
		/// to add each scope.
		/// </summary>
		static readonly string Scopes = PayPalScope.FuturePayments.ScopeUri + " " + PayPalScope.Email.ScopeUri;

		internal static AuthorizationRequest NewRequest (string environment, params string [] scopes)
		{
			var request = new AuthorizationRequest (Application.Context);
			foreach (var scope in scopes.Length > 0 ? scopes : Scopes.Split (' '))
				request.WithScopeValue (scope);
			// The payload value holds a space and an ampersand, to check that the URL encodes it
			// and Query decodes it back unchanged.
			request.InvokePrivacyUrl (PrivacyUrl).InvokeUserAgreementUrl (AgreementUrl).WithAdditionalPayloadAttribute ("client_id", "AZ 1&2");
			// Environment returns a Request, so the cast restores the concrete type for the
			// callers.
			return (AuthorizationRequest) request.Environment (environment);
		}

		static NameValueCollection Query (string url) => HttpUtility.ParseQueryString (new System.Uri (url).Query);

		static string BrowserSwitchUrl (AuthorizationRequest request) => request.GetBrowserSwitchUrl (Application.Context, new OtcConfiguration ());

		class AppRequest : AuthorizationRequest {
			public AppRequest () : base (Application.Context) { }
			/// <summary>
			/// Exposes the protected AdditionalPayloadAttributes to the test.
			/// </summary>
			public IDictionary<string, string> Payload => AdditionalPayloadAttributes;
		}

		[Fact]
		public void BuiltRequestReadsBack ()
		{
			var request = new AppRequest ();
			var built = request.WithScopeValue ("email").WithScopeValue ("openid").WithScopeValue ("profile")
				.InvokePrivacyUrl (PrivacyUrl).InvokeUserAgreementUrl (AgreementUrl)
				.WithAdditionalPayloadAttribute ("a", "1").WithAdditionalPayloadAttribute ("b", "2");

			// Every builder call returns the request itself, and scopes join in the order added.
			Assert.Equal (request, built);
			Assert.Equal ("email openid profile", request.ScopeString);
			Assert.Equal (PrivacyUrl, request.PrivacyUrl);
			Assert.Equal (AgreementUrl, request.UserAgreementUrl);
			Assert.Equal (new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" }, request.Payload);
		}

		[Fact]
		public void BrowserSwitchUrlHoldsTheEnvironmentsEndpointAndEveryParameter ()
		{
			foreach (var (environment, endpoint) in new [] { (EnvironmentManager.Sandbox, EnvironmentManager.SandboxApiMEndpoint), (Stage, Stage) }) {
				var url = BrowserSwitchUrl (NewRequest (environment));
				Assert.StartsWith (endpoint + "oauth2/authorize?", url);
				// No raw space means the scope list and payload value were percent-encoded.
				Assert.DoesNotContain (" ", url);
				var query = Query (url);
				Assert.Equal ("code", query ["response_type"]);
				Assert.Equal (Scopes, query ["scope"]);
				Assert.Equal (PrivacyUrl, query ["privacy_url"]);
				Assert.Equal (AgreementUrl, query ["agreement_url"]);
				Assert.True (Guid.TryParse (query ["msg_GUID"], out _));
				Assert.Equal ("AZ 1&2", query ["client_id"]);
			}
			// A mock environment and an unknown scope each give no URL at all.
			Assert.Null (BrowserSwitchUrl (NewRequest (EnvironmentManager.Mock)));
			Assert.Null (BrowserSwitchUrl (NewRequest (EnvironmentManager.Sandbox, "unknown-scope")));
		}

		static Result Return (AuthorizationRequest request, string uri) =>
			request.ParseBrowserResponse (new ContextInspector (Application.Context), Android.Net.Uri.Parse (uri));

		[Fact]
		public void BrowserReturnCarryingTheRequestsGuidSucceeds ()
		{
			var request = NewRequest (EnvironmentManager.Sandbox);
			var guid = Query (BrowserSwitchUrl (request)) ["msg_GUID"];

			// code is percent-encoded (%2B is +) and state holds a pipe, to show both arrive
			// decoded. response_type and msg_GUID are not part of the response map.
			var result = Return (request, $"com.example.app.braintree://onetouch/v1/success?response_type=authorization_code&msg_GUID={guid}&code=C0DE%2B1&state=a|b");

			Assert.Equal (ResultType.Success, result.ResultType);
			Assert.Equal (ResponseType.AuthorizationCode, result.ResponseType);
			Assert.Equal (new Dictionary<string, string> { ["code"] = "C0DE+1", ["state"] = "a|b" }, result.Response);
			Assert.Null (result.Error);
		}

		[Fact]
		public void BrowserReturnThatIsCancelledOrDoesNotMatchIsNoSuccess ()
		{
			var request = NewRequest (EnvironmentManager.Sandbox);
			var guid = Query (BrowserSwitchUrl (request)) ["msg_GUID"];

			// The cancel path needs no query at all.
			Assert.Equal (ResultType.Cancel, Return (request, "com.example.app.braintree://onetouch/v1/cancel").ResultType);
			// A foreign GUID, the token response type, and an unknown path each make an Error
			// carrying a ResponseParsingException.
			foreach (var uri in new [] {
				$"com.example.app.braintree://onetouch/v1/success?response_type=authorization_code&msg_GUID={Guid.NewGuid ()}&code=1",
				$"com.example.app.braintree://onetouch/v1/success?response_type=token&msg_GUID={guid}&code=1",
				$"com.example.app.braintree://onetouch/v1/elsewhere?response_type=web&msg_GUID={guid}",
			}) {
				var result = Return (request, uri);
				Assert.Equal (ResultType.Error, result.ResultType);
				Assert.IsType<ResponseParsingException> (result.Error);
				Assert.False (string.IsNullOrEmpty (result.Error.Message));
			}
		}

		static Bundle Extras (string environment, string responseType, string key, string value)
		{
			var extras = new Bundle ();
			extras.PutString ("environment", environment);
			extras.PutString ("response_type", responseType);
			extras.PutString (key, value);
			return extras;
		}

		[Fact]
		public void WalletReturnIsValidForThisEnvironmentWithAValue ()
		{
			var request = NewRequest (EnvironmentManager.Sandbox);
			var inspector = new ContextInspector (Application.Context);

			// A reply passes when the environment is sandbox and a non-empty value sits under the
			// key its response type names: authorization_code for that type, webURL for web. A
			// live environment, an empty value, the wrong key and token are each refused.
			Assert.True (request.ValidateV1V2Response (inspector, Extras ("sandbox", "authorization_code", "authorization_code", "EC-1")));
			Assert.True (request.ValidateV1V2Response (inspector, Extras ("sandbox", "web", "webURL", "https://example.com/done")));
			Assert.False (request.ValidateV1V2Response (inspector, Extras ("live", "authorization_code", "authorization_code", "EC-1")));
			Assert.False (request.ValidateV1V2Response (inspector, Extras ("sandbox", "authorization_code", "authorization_code", "")));
			Assert.False (request.ValidateV1V2Response (inspector, Extras ("sandbox", "web", "authorization_code", "EC-1")));
			Assert.False (request.ValidateV1V2Response (inspector, Extras ("sandbox", "token", "token", "EC-1")));
		}

		[Fact]
		public void RequestReadFromAParcelIsTheSame ()
		{
			var request = NewRequest (Stage);
			var parcel = Parcel.Obtain ();
			request.WriteToParcel (parcel, ParcelableWriteFlags.None);
			// Reading starts where the write left off unless the position is reset to 0.
			parcel.SetDataPosition (0);

			var copy = Assert.IsType<AuthorizationRequest> (AuthorizationRequest.Creator.CreateFromParcel (parcel));

			Assert.Equal (request.ScopeString, copy.ScopeString);
			Assert.Equal (request.PrivacyUrl, copy.PrivacyUrl);
			Assert.Equal (request.UserAgreementUrl, copy.UserAgreementUrl);
			// Equal URLs mean the copy kept the same msg_GUID and payload, not just the fields
			// checked above.
			Assert.Equal (BrowserSwitchUrl (request), BrowserSwitchUrl (copy));
			Assert.Equal (0, request.DescribeContents ());
			Assert.Equal (3, AuthorizationRequest.Creator.NewArray (3).Length);
		}
	}
}
