/// <summary>
/// Carries the values of one subscription verification request. LLNetworkHelper writes them into a
/// JSON body keyed by the names in SubscriptionVerificationRequestKeys, and ToString lays them out
/// one per line as readable text.
/// </summary>
public class SubscriptionVerificationRequestValues
{
    public string appsFlyerId;
    public string idfa;
    public string priceValue;
    public string currency;
    public string countryCode;
    public string appId;
    public string bundleId;
    public string receiptData;
    public string osVersion;
    public string appVersion;
    public string productId;
    public string transactionId;
    /// <summary>
    /// onStart is the only field that is not a string, and it goes into the body as an unquoted
    /// JSON boolean.
    /// </summary>
    public bool onStart;

    public override string ToString()
    {
        // The string array binds to Format's params object array through array covariance, so its
        // thirteen items fill placeholders 0 to 12 in order. A null item prints as empty text.
        string result = string.Format(
                " AppsFlyerId: {0}\n idfa: {1}\n priceValue: {2}\n" +
                " currency: {3}\n countryCode: {4}\n appId: {5}\n bundleId: {6}\n" +
                " receiptData: {7}\n osVersion: {8}\n appVersion: {9}\n" +
                " productId: {10}\n transactionId: {11}\n isOnStart: {12}",
                new string[]
                {
                    appsFlyerId, idfa, priceValue,
                    currency, countryCode, appId, bundleId,
                    receiptData, osVersion, appVersion,
                    productId, transactionId, onStart.ToString()
                });
        return result;
    }
}

/// <summary>
/// Each key matches the name of the corresponding field in the values class, and these strings
/// become the JSON property names in the request body.
/// </summary>
internal class SubscriptionVerificationRequestKeys
{
    public static string appsFlyerId = "appsFlyerId";
    public static string idfa = "idfa";
    public static string priceValue = "priceValue";
    public static string currency = "currency";
    public static string countryCode = "countryCode";
    public static string appId = "appId";
    public static string bundleId = "bundleId";
    public static string receiptData = "receiptData";
    public static string osVersion = "osVersion";
    public static string appVersion = "appVersion";
    public static string productId = "productId";
    public static string transactionId = "transactionId";
    public static string onStart = "onStart";
}
