/*
 * Checks that tracking posts one JSON event per call to the stage environment's /tracking/events
 * path. The test starts an HttpListener on a free loopback port and passes that URL in as the
 * environment. Receive reads one request at a time, so each event is read and checked before the
 * next one is sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;
using Android.App;
using Com.Paypal.Android.Sdk.Onetouch.Core.Enums;
using Com.Paypal.Android.Sdk.Onetouch.Core.Fpti;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class TrackingTests {

		// The next request that the listener takes: its method, path and JSON body.
		static async Task<(string Method, string Path, JsonElement Body)> Receive (HttpListener listener)
		{
			var context = listener.GetContextAsync ();
			// Waits at most 20 seconds; if the delay finishes first, the assertion fails instead
			// of the test hanging.
			Assert.Same (context, await Task.WhenAny (context, Task.Delay (TimeSpan.FromSeconds (20))));
			var request = context.Result.Request;
			using var reader = new StreamReader (request.InputStream);
			// Clone gives a body element that no longer depends on its JsonDocument.
			var body = JsonDocument.Parse (await reader.ReadToEndAsync ()).RootElement.Clone ();
			// Closing the response completes the exchange for the client.
			context.Result.Response.Close ();
			return (request.HttpMethod, request.Url.AbsolutePath, body);
		}

		[Fact]
		public async Task TrackingPostsOneEventToTheStageEnvironment ()
		{
			// Binding port 0 lets the system pick a free port, which is released and then taken by
			// the HttpListener.
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			using var listener = new HttpListener ();
			listener.Prefixes.Add ($"http://127.0.0.1:{port}/");
			listener.Start ();
			var stage = $"http://127.0.0.1:{port}/";

			// The stage URL is the request's environment, so its events go to this listener.
			var request = AuthorizationRequestTests.NewRequest (stage, "email");
			request.TrackFpti (Application.Context, TrackingPoint.SwitchToBrowser, Protocol.V3);
			var (method, path, body) = await Receive (listener);
			Assert.Equal ("POST", method);
			Assert.Equal ("/tracking/events", path);
			Assert.Equal ("switchtobrowser", body.GetProperty ("cd").GetString ());
			Assert.False (body.GetProperty ("error").GetBoolean ());
			// The protocol field carries the Version of V3, "3", not its name.
			Assert.Equal ("3", body.GetProperty ("protocol").GetString ());
			Assert.Equal ("email", body.GetProperty ("scope").GetString ());
			Assert.True (Guid.TryParse (body.GetProperty ("msg_GUID").GetString (), out _));

			// Calls FptiManager directly with extra data; the quotes in the value check that the
			// body is escaped JSON and that the extra key arrives as its own field.
			new FptiManager ().TrackFpti (TrackingPoint.Error, stage, new Dictionary<string, string> { ["reason"] = "a \"quoted\" word" }, Protocol.V1);
			(method, path, body) = await Receive (listener);
			Assert.Equal ("/tracking/events", path);
			Assert.Equal ("error", body.GetProperty ("cd").GetString ());
			// Error is the one point with HasError, so its event sets error to true.
			Assert.True (body.GetProperty ("error").GetBoolean ());
			Assert.Equal ("1", body.GetProperty ("protocol").GetString ());
			Assert.Equal ("a \"quoted\" word", body.GetProperty ("reason").GetString ());
		}
	}
}
