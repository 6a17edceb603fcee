// Replacement for PayPal One Touch core's encryption.OtcCrypto, written from the binding's callers: the random
// 256-bit key, RSA encryption to a certificate, and authenticated AES-CTR decryption.
package com.paypal.android.sdk.onetouch.core.encryption;

import com.paypal.android.sdk.onetouch.core.exception.InvalidEncryptionDataException;
import java.security.GeneralSecurityException;
import java.security.MessageDigest;
import java.security.cert.Certificate;
import java.util.Arrays;
import javax.crypto.Cipher;
import javax.crypto.Mac;
import javax.crypto.spec.IvParameterSpec;
import javax.crypto.spec.SecretKeySpec;

public class OtcCrypto {
    private static final int KEY_PART = 16;
    private static final int DIGEST = 32;
    private static final int NONCE = 16;

    public byte[] generateRandom256BitKey() {
        return EncryptionUtils.generateRandomData(32);
    }

    public byte[] encryptRSAData(byte[] plainData, Certificate certificate) throws GeneralSecurityException {
        Cipher rsa = Cipher.getInstance("RSA/ECB/OAEPWithSHA1AndMGF1Padding");
        rsa.init(Cipher.ENCRYPT_MODE, certificate.getPublicKey());
        return rsa.doFinal(plainData);
    }

    // `key` is a 16-byte AES key then a 16-byte HMAC-SHA256 key; `cipherData` is the HMAC-SHA256 of
    // (nonce + ciphertext), then the nonce, then the ciphertext.
    public byte[] decryptAESCTRData(byte[] cipherData, byte[] key) throws InvalidEncryptionDataException, GeneralSecurityException {
        if (cipherData.length < DIGEST + NONCE) {
            throw new InvalidEncryptionDataException("Cipher data is too short");
        }
        Mac mac = Mac.getInstance("HmacSHA256");
        mac.init(new SecretKeySpec(Arrays.copyOfRange(key, KEY_PART, 2 * KEY_PART), "HmacSHA256"));
        byte[] digest = mac.doFinal(Arrays.copyOfRange(cipherData, DIGEST, cipherData.length));
        if (!MessageDigest.isEqual(digest, Arrays.copyOfRange(cipherData, 0, DIGEST))) {
            throw new InvalidEncryptionDataException("Cipher data digest does not match");
        }
        Cipher aes = Cipher.getInstance("AES/CTR/NoPadding");
        aes.init(Cipher.DECRYPT_MODE, new SecretKeySpec(Arrays.copyOfRange(key, 0, KEY_PART), "AES"),
                new IvParameterSpec(Arrays.copyOfRange(cipherData, DIGEST, DIGEST + NONCE)));
        return aes.doFinal(cipherData, DIGEST + NONCE, cipherData.length - DIGEST - NONCE);
    }
}
