/*
 * Checks that EnvironmentManager tells the live, sandbox and mock names apart and treats any other
 * string, such as a local URL, as a stage environment whose URL is that string itself; mock has no
 * URL.
 */
using Com.Paypal.Android.Sdk.Onetouch.Core.Network;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class EnvironmentManagerTests {

		[Fact]
		public void EachEnvironmentIsKnownByItsNameAndHasItsUrl ()
		{
			const string stage = "http://127.0.0.1:8000/";
			Assert.True (EnvironmentManager.IsLive (EnvironmentManager.Live));
			Assert.True (EnvironmentManager.IsSandbox (EnvironmentManager.Sandbox));
			Assert.True (EnvironmentManager.IsMock (EnvironmentManager.Mock));
			Assert.True (EnvironmentManager.IsStage (stage));
			// IsStage is false for every named environment, so stage means none of them.
			foreach (var name in new [] { EnvironmentManager.Live, EnvironmentManager.Sandbox, EnvironmentManager.Mock })
				Assert.False (EnvironmentManager.IsStage (name));
			Assert.False (EnvironmentManager.IsLive (EnvironmentManager.Sandbox));
			Assert.False (EnvironmentManager.IsMock (stage));
			Assert.Equal (EnvironmentManager.LiveApiMEndpoint, EnvironmentManager.GetEnvironmentUrl (EnvironmentManager.Live));
			Assert.Equal (EnvironmentManager.SandboxApiMEndpoint, EnvironmentManager.GetEnvironmentUrl (EnvironmentManager.Sandbox));
			Assert.Null (EnvironmentManager.GetEnvironmentUrl (EnvironmentManager.Mock));
			Assert.Equal (stage, EnvironmentManager.GetEnvironmentUrl (stage));
		}
	}
}
