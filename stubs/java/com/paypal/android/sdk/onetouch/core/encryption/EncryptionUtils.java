// Replacement for PayPal One Touch core's encryption.EncryptionUtils, written from the binding's callers: hex
// strings, random data and X.509 certificates.
package com.paypal.android.sdk.onetouch.core.encryption;

import java.io.ByteArrayInputStream;
import java.security.SecureRandom;
import java.security.cert.CertificateException;
import java.security.cert.CertificateFactory;
import java.security.cert.X509Certificate;
import java.util.Base64;

public class EncryptionUtils {
    private static final char[] HEX = "0123456789ABCDEF".toCharArray();

    // Two upper-case hex digits a byte.
    public static String byteArrayToHexString(byte[] array) {
        StringBuilder hex = new StringBuilder(array.length * 2);
        for (byte b : array) {
            hex.append(HEX[(b >> 4) & 0xF]).append(HEX[b & 0xF]);
        }
        return hex.toString();
    }

    // Hex digits of either case, two a byte.
    public static byte[] hexStringToByteArray(String s) {
        byte[] bytes = new byte[s.length() / 2];
        for (int i = 0; i < bytes.length; i++) {
            bytes[i] = (byte) ((Character.digit(s.charAt(2 * i), 16) << 4) | Character.digit(s.charAt(2 * i + 1), 16));
        }
        return bytes;
    }

    public static byte[] generateRandomData(int size) {
        byte[] data = new byte[size];
        new SecureRandom().nextBytes(data);
        return data;
    }

    // An X.509 certificate from its base64 DER encoding.
    public static X509Certificate getX509CertificateFromBase64String(String certificateBase64) throws CertificateException {
        byte[] der = Base64.getMimeDecoder().decode(certificateBase64);
        return (X509Certificate) CertificateFactory.getInstance("X.509").generateCertificate(new ByteArrayInputStream(der));
    }
}
