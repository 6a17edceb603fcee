// Replacement for PayPal One Touch core's Result, written from the binding's callers: what a switch back from
// the browser or the wallet came to.
package com.paypal.android.sdk.onetouch.core;

import com.paypal.android.sdk.onetouch.core.enums.ResponseType;
import com.paypal.android.sdk.onetouch.core.enums.ResultType;
import java.util.Map;

public class Result {
    private final ResultType resultType;
    private final ResponseType responseType;
    private final Map<String, String> response;
    private final Throwable error;

    private Result(ResultType resultType, ResponseType responseType, Map<String, String> response, Throwable error) {
        this.resultType = resultType;
        this.responseType = responseType;
        this.response = response;
        this.error = error;
    }

    static Result success(ResponseType responseType, Map<String, String> response) {
        return new Result(ResultType.Success, responseType, response, null);
    }

    static Result cancel() {
        return new Result(ResultType.Cancel, null, null, null);
    }

    static Result error(Throwable error) {
        return new Result(ResultType.Error, null, null, error);
    }

    public ResultType getResultType() {
        return resultType;
    }

    public ResponseType getResponseType() {
        return responseType;
    }

    public Map<String, String> getResponse() {
        return response;
    }

    public Throwable getError() {
        return error;
    }
}
