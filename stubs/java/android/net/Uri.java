// Stand-in for Android's android.net.Uri: a parsed URI string with its last path segment and its decoded
// query parameters. Like Android's, it takes a string that java.net.URI refuses (such as a raw space or `|`),
// escaping those characters first.
package android.net;

import java.net.URI;
import java.net.URLDecoder;
import java.nio.charset.StandardCharsets;
import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;
import java.util.regex.Pattern;

public final class Uri {
    private static final Pattern ILLEGAL = Pattern.compile("[\\x00-\\x20\"<>\\\\^`{|}\\x7F]|%(?![0-9A-Fa-f]{2})");

    private final String text;
    private final URI uri;

    private Uri(String text) {
        this.text = text;
        this.uri = URI.create(ILLEGAL.matcher(text).replaceAll(m -> String.format("%%%02X", (int) m.group().charAt(0))));
    }

    public static Uri parse(String uriString) {
        return new Uri(uriString);
    }

    public String getLastPathSegment() {
        String path = uri.getPath();
        if (path == null) {
            return null;
        }
        String[] segments = path.split("/");
        return segments.length == 0 ? null : segments[segments.length - 1];
    }

    private Map<String, String> query() {
        Map<String, String> parameters = new LinkedHashMap<>();
        String query = uri.getRawQuery();
        if (query != null) {
            for (String pair : query.split("&")) {
                int eq = pair.indexOf('=');
                String name = eq < 0 ? pair : pair.substring(0, eq);
                String value = eq < 0 ? "" : pair.substring(eq + 1);
                parameters.putIfAbsent(URLDecoder.decode(name, StandardCharsets.UTF_8), URLDecoder.decode(value, StandardCharsets.UTF_8));
            }
        }
        return parameters;
    }

    public String getQueryParameter(String key) {
        return query().get(key);
    }

    public Set<String> getQueryParameterNames() {
        return query().keySet();
    }

    @Override
    public String toString() {
        return text;
    }
}
