/*
 * Checks that PendingRequest returns its success flag, target, client metadata id and intent as
 * given, and that a failed request accepts null for the id and the intent.
 */
using Android.Content;
using Com.Paypal.Android.Sdk.Onetouch.Core.Enums;
using Com.Paypal.Android.Sdk.Onetouch.Core.Sdk;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class PendingRequestTests {

		[Fact]
		public void PendingRequestGivesBackWhatItIsMadeWith ()
		{
			var request = new PendingRequest (true, RequestTarget.Wallet, "metadata-id", new Intent ("com.paypal.android.lib.authenticator.activity.v2.TouchActivity"));
			Assert.True (request.IsSuccess);
			Assert.Equal (RequestTarget.Wallet, request.RequestTarget);
			Assert.Equal ("metadata-id", request.ClientMetadataId);
			Assert.Equal ("com.paypal.android.lib.authenticator.activity.v2.TouchActivity", request.Intent.Action);
			Assert.False (new PendingRequest (false, RequestTarget.Browser, null, null).IsSuccess);
		}
	}
}
