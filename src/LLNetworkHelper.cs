/*
 * Sends one subscription purchase record as a JSON POST and reports the outcome through an
 * optional callback. The public method only starts a coroutine on this component, so the caller
 * returns at once and the callback fires in a later frame, after the response arrives. The
 * coroutine builds the JSON text by hand from the key names in SubscriptionVerificationRequestKeys
 * and the fields of the values object. It then judges the result by the HTTP status code alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

public class LLNetworkHelper : MonoBehaviour
{
    /// <summary>
    /// The coroutine belongs to this MonoBehaviour, so disabling or destroying its GameObject stops
    /// the request before the callback runs.
    /// </summary>
    public void SendSubscriptionPurchaseEvent(SubscriptionVerificationRequestValues valuesObject, Action<bool> callback = null)
    {
        StartCoroutine(SendSubscriptionPurchaseEventCoroutines(valuesObject, callback));
    }

    private IEnumerator SendSubscriptionPurchaseEventCoroutines(SubscriptionVerificationRequestValues valuesObject, Action<bool> callback = null)
    {
        // The object is built as text. Each string value is wrapped in quotes and every pair ends
        // in a comma except the last one, so the closing brace follows directly.
        StringBuilder rawDataStringBuilder = new StringBuilder("{");

        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.appsFlyerId, valuesObject.appsFlyerId);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.idfa, valuesObject.idfa);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.priceValue, valuesObject.priceValue);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.currency, valuesObject.currency);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.countryCode, valuesObject.countryCode);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.osVersion, valuesObject.osVersion);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.appVersion, valuesObject.appVersion);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.appId, valuesObject.appId);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.productId, valuesObject.productId);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.receiptData, valuesObject.receiptData);
        rawDataStringBuilder.AppendFormat("\"{0}\":\"{1}\",",
                                          SubscriptionVerificationRequestKeys.transactionId, valuesObject.transactionId);
        // onStart is written without quotes as a JSON boolean: bool.ToString gives True or False,
        // which is lowered here to true or false.
        rawDataStringBuilder.AppendFormat("\"{0}\":{1}",
                                          SubscriptionVerificationRequestKeys.onStart, valuesObject.onStart.ToString().ToLower());

        rawDataStringBuilder.Append("}");

        string rawDataString = rawDataStringBuilder.ToString();
        // The UTF-8 bytes feed the raw upload handler, so any non-ASCII characters in the values
        // are sent as multi-byte sequences.
        byte[] rawDataBytes = Encoding.UTF8.GetBytes(rawDataString);
        UnityWebRequest request = new UnityWebRequest(SERVER_URI_FOR_PURCHASE_MESSAGE, "POST");
        request.SetRequestHeader("Content-Type", "application/json");
        request.SetRequestHeader("Accept", "text/json");
        // Turning off chunked transfer sends the whole body in one piece with a known length.
        request.chunkedTransfer = false;

        UploadHandler uploadHandler = new UploadHandlerRaw(rawDataBytes);
        request.uploadHandler = uploadHandler;
        
        // Yielding the send operation suspends the coroutine until the request completes or fails.
        yield return request.SendWebRequest();


        // Only status 200 counts as success. Any other code takes the failure branch, including
        // other 2xx codes and 0 when no response arrived.
        if (request.isDone && request.responseCode == 200)
        {
            CustomDebug.Log("=======Success!!!");
            if (callback != null)
            {
                callback(true);
            }
        }
        else
        {
            // error is null when the transport itself worked, so the log uses an empty string in
            // its place.
            CustomDebug.Log("===Failed subscription validation event. Status Code: "
                            + request.responseCode + " error: " + (request.error ?? string.Empty));
            CustomDebug.Log("=======Failed!!!!");
            if (callback != null)
            {
                callback(false);
            }
        }
    }

    static readonly string SERVER_URI_FOR_PURCHASE_MESSAGE =
        "https://purchase-events.example/stable/ios-client-data";
}
