/*
 * Tests the encryption helpers: hex conversion and random bytes, RSA encryption to a certificate,
 * random 256-bit keys, and AES-CTR decryption with an HMAC check. The RSA case makes a fresh
 * self-signed certificate and decrypts with that certificate's own key. The AES case builds its
 * input with the local Seal helper, which writes the layout the decrypter reads, so each side is
 * checked against a separate implementation.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Com.Paypal.Android.Sdk.Onetouch.Core.Encryption;
using Com.Paypal.Android.Sdk.Onetouch.Core.Exception;
using Xunit;

namespace PayPalOneTouch.Core.Tests {

	public class EncryptionTests {

		[Fact]
		public void EncryptionUtilsConvertHexAndMakeRandomData ()
		{
			// Output is upper case with two digits per byte, so a leading zero byte still shows as
			// 00.
			Assert.Equal ("00AB7F10", EncryptionUtils.ByteArrayToHexString (new byte [] { 0x00, 0xab, 0x7f, 0x10 }));
			// Parsing accepts digits in either case, so 7F and cD give 0x7f and 0xcd.
			Assert.Equal (new byte [] { 0x00, 0xab, 0x7f, 0xcd }, EncryptionUtils.HexStringToByteArray ("00ab7FcD"));
			Assert.Equal (20, EncryptionUtils.GenerateRandomData (20).Length);
			Assert.NotEqual (EncryptionUtils.GenerateRandomData (16), EncryptionUtils.GenerateRandomData (16));
		}

		[Fact]
		public void DataEncryptedToACertificateFromBase64DecryptsWithItsPrivateKey ()
		{
			using var rsa = RSA.Create (2048);
			var request = new CertificateRequest ("CN=One Touch test", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			// Validity runs from a day ago to a day ahead, so the certificate is current when the
			// test runs.
			using var own = request.CreateSelfSigned (DateTimeOffset.UtcNow.AddDays (-1), DateTimeOffset.UtcNow.AddDays (1));

			// The helper takes base64 of the certificate's DER bytes.
			var certificate = EncryptionUtils.GetX509CertificateFromBase64String (Convert.ToBase64String (own.RawData));
			var plain = Encoding.UTF8.GetBytes ("a 256-bit session key, say");
			var encrypted = new OtcCrypto ().EncryptRSAData (plain, certificate);

			// A 2048-bit key gives a 256-byte RSA block whatever the length of the plain data.
			Assert.Equal (256, encrypted.Length);
			// Decryption with OAEP and SHA-1 succeeds only if EncryptRSAData pads that way.
			Assert.Equal (plain, rsa.Decrypt (encrypted, RSAEncryptionPadding.OaepSHA1));
		}

		[Fact]
		public void RandomKeysAre256BitsAndDiffer ()
		{
			var crypto = new OtcCrypto ();
			var key = crypto.GenerateRandom256BitKey ();
			Assert.Equal (32, key.Length);
			Assert.NotEqual (key, crypto.GenerateRandom256BitKey ());
		}

		// The library's AES-CTR format: HMAC-SHA256(nonce + ciphertext), nonce, ciphertext.
		static byte [] Seal (byte [] key, byte [] nonce, byte [] plain)
		{
			// The first 16 key bytes are the AES-128 key and the last 16 are the HMAC key. CTR
			// mode is built from ECB by encrypting the counter and XOR-ing that pad into each
			// block, and the last block is cut to the plain length.
			using var aes = Aes.Create ();
			aes.Key = key [..16];
			var counter = (byte []) nonce.Clone ();
			var cipher = new byte [plain.Length];
			for (int block = 0; block < plain.Length; block += 16) {
				var pad = aes.EncryptEcb (counter, PaddingMode.None);
				for (int i = block; i < Math.Min (block + 16, plain.Length); i++)
					cipher [i] = (byte) (plain [i] ^ pad [i - block]);
				// Increments the counter as a big-endian number, carrying left while a byte wraps
				// to zero, so a counter ending FF FF becomes one ending 00 00 with the carry going
				// further left.
				for (int i = 15; i >= 0 && ++counter [i] == 0; i--) {
				}
			}
			var signed = nonce.Concat (cipher).ToArray ();
			return HMACSHA256.HashData (key [16..], signed).Concat (signed).ToArray ();
		}

		[Fact]
		public void AesCtrDataDecryptsOnlyWhenWholeAndSigned ()
		{
			var key = RandomNumberGenerator.GetBytes (32);
			// The counter starts one below all-FF. The 54-byte plain needs four blocks, so the
			// second increment carries through all 16 bytes to zero, which tests the decrypter's
			// carry.
			var nonce = Enumerable.Repeat ((byte) 0xff, 15).Append ((byte) 0xfe).ToArray ();
			var plain = Encoding.UTF8.GetBytes ("{\"payment_code\":\"EC-1234\",\"email\":\"buyer@example.com\"}");
			var sealedData = Seal (key, nonce, plain);

			Assert.Equal (plain, new OtcCrypto ().DecryptAESCTRData (sealedData, key));

			var tampered = (byte []) sealedData.Clone ();
			// Flipping a bit of the last ciphertext byte keeps the length, so only the HMAC check
			// can reject the data.
			tampered [^1] ^= 1;
			Assert.Throws<InvalidEncryptionDataException> (() => new OtcCrypto ().DecryptAESCTRData (tampered, key));
			// 31 bytes are fewer than the 32-byte HMAC alone, so the input is rejected, with a
			// non-empty message.
			var tooShort = Assert.Throws<InvalidEncryptionDataException> (() => new OtcCrypto ().DecryptAESCTRData (sealedData [..31], key));
			Assert.False (string.IsNullOrEmpty (tooShort.Message));
		}
	}
}
