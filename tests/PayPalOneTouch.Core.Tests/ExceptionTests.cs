/*
 * Checks that each exception keeps a given message, and that one made from a cause takes its
 * message from the cause's string form: the Java class name, a colon and the cause's message, as
 * with Java's Throwable.
 */
using Com.Paypal.Android.Sdk.Onetouch.Core.Exception;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class ExceptionTests {

		[Fact]
		public void ExceptionsAreMadeFromAMessageOrACause ()
		{
			Assert.Equal ("no browser", new BrowserSwitchException ("no browser").Message);
			Assert.Equal ("no wallet", new WalletSwitchException ("no wallet").Message);
			Assert.Equal ("bad data", new InvalidEncryptionDataException ("bad data").Message);

			var cause = new ResponseParsingException ("bad response");
			Assert.Equal ("com.paypal.android.sdk.onetouch.core.exception.ResponseParsingException: bad response",
				new WalletSwitchException (cause).Message);
			Assert.Contains ("bad response", new BrowserSwitchException (cause).Message);
			Assert.Contains ("bad response", new ResponseParsingException (cause).Message);
		}
	}
}
