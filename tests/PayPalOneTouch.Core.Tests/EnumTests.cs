/*
 * Checks the Java-style enum wrappers. Values returns the constants in declaration order and
 * ValueOf finds one by its name. Each type also exposes its own data: a protocol's version, a
 * tracking point's code and error flag, and a scope's OAuth value.
 */
using System.Linq;
using Com.Paypal.Android.Sdk.Onetouch.Core.Enums;
using Com.Paypal.Android.Sdk.Onetouch.Core.Fpti;
using Com.Paypal.Android.Sdk.Onetouch.Core.Sdk;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class EnumTests {

		/// <summary>
		/// Compares by ToString, which these assertions treat as each constant's name.
		/// </summary>
		static string [] Names (object [] values) => values.Select (v => v.ToString ()).ToArray ();

		[Fact]
		public void ValuesAndValueOfReachEachConstant ()
		{
			Assert.Equal (new [] { "v0", "v1", "v2", "v3" }, Names (Protocol.Values ()));
			Assert.Equal (new [] { "wallet", "browser" }, Names (RequestTarget.Values ()));
			Assert.Equal (new [] { "authorization_code", "web" }, Names (ResponseType.Values ()));
			Assert.Equal (new [] { "Error", "Cancel", "Success" }, Names (ResultType.Values ()));
			Assert.Equal (10, TrackingPoint.Values ().Length);
			Assert.Equal (7, PayPalScope.Values ().Length);

			Assert.Equal (Protocol.V3, Protocol.ValueOf ("v3"));
			Assert.Equal (RequestTarget.Browser, RequestTarget.ValueOf ("browser"));
			Assert.Equal (ResponseType.Web, ResponseType.ValueOf ("web"));
			Assert.Equal (ResultType.Cancel, ResultType.ValueOf ("Cancel"));
			Assert.Equal (TrackingPoint.SwitchToWallet, TrackingPoint.ValueOf ("SwitchToWallet"));
			// ValueOf takes the upper-case constant name OPENID, not the scope value openid
			// checked further down.
			Assert.Equal (PayPalScope.Openid, PayPalScope.ValueOf ("OPENID"));
		}

		[Fact]
		public void ProtocolIsFoundByItsVersion ()
		{
			// GetProtocol matches the Version string, so "2" finds the constant named v2. A
			// version with no constant, such as "4", gives null.
			var v2 = Protocol.GetProtocol ("2");
			Assert.Equal (Protocol.V2, v2);
			Assert.Equal ("2", v2.Version);
			Assert.Equal ("0", Protocol.V0.Version);
			Assert.Null (Protocol.GetProtocol ("4"));
		}

		[Fact]
		public void TrackingPointsHaveTheirCodeAndOnlyErrorHasAnError ()
		{
			Assert.Equal ("switchtobrowser", TrackingPoint.SwitchToBrowser.Cd);
			Assert.Equal ("walletispresent", TrackingPoint.WalletIsPresent.Cd);
			// Of all ten tracking points, only Error has HasError set.
			Assert.Equal (new [] { "Error" }, TrackingPoint.Values ().Where (p => p.HasError).Select (p => p.ToString ()));
		}

		[Fact]
		public void ScopesHaveTheirOAuthValues ()
		{
			// Two scopes carry full URIs, while the five checked below are bare words.
			Assert.Equal ("https://uri.paypal.com/services/payments/futurepayments", PayPalScope.FuturePayments.ScopeUri);
			Assert.Equal ("https://uri.paypal.com/services/paypalattributes", PayPalScope.PaypalAttributes.ScopeUri);
			Assert.Equal (new [] { "profile", "openid", "email", "address", "phone" },
				new [] { PayPalScope.Profile, PayPalScope.Openid, PayPalScope.Email, PayPalScope.Address, PayPalScope.Phone }.Select (s => s.ScopeUri));
		}
	}
}
