// What an app does with the binding: build an authorization request, pick how to run it, switch to the browser,
// and parse what comes back (the return URI given as the first argument, else a success for this request).
using System;
using System.Web;
using Android.App;
using Com.Paypal.Android.Sdk.Onetouch.Core;
using Com.Paypal.Android.Sdk.Onetouch.Core.Base;
using Com.Paypal.Android.Sdk.Onetouch.Core.Config;
using Com.Paypal.Android.Sdk.Onetouch.Core.Network;
using Com.Paypal.Android.Sdk.Onetouch.Core.Sdk;

var context = Application.Context;
var request = new AuthorizationRequest (context)
	.WithScopeValue (PayPalScope.FuturePayments.ScopeUri)
	.WithScopeValue (PayPalScope.Email.ScopeUri)
	.InvokePrivacyUrl ("https://example.com/privacy")
	.InvokeUserAgreementUrl ("https://example.com/agreement");
request.Environment (EnvironmentManager.Sandbox);

var config = new OtcConfiguration ();
var recipe = request.GetRecipeToExecute (context, config);
Console.WriteLine ($"Recipe to execute: {recipe.Target}, protocol {recipe.Protocol.Version}");
var url = request.GetBrowserSwitchUrl (context, config);
Console.WriteLine ($"Browser switch URL: {url}");

var guid = HttpUtility.ParseQueryString (new Uri (url).Query) ["msg_GUID"];
var returnUri = args.Length > 0 ? args [0] : $"com.example.app://onetouch/v1/success?response_type=authorization_code&msg_GUID={guid}&code=EXAMPLE-CODE";
var result = request.ParseBrowserResponse (new ContextInspector (context), Android.Net.Uri.Parse (returnUri));
Console.WriteLine ($"Result: {result.ResultType}, response type: {result.ResponseType?.ToString () ?? "none"}");
foreach (var entry in result.Response ?? new System.Collections.Generic.Dictionary<string, string> ())
	Console.WriteLine ($"  {entry.Key} = {entry.Value}");
