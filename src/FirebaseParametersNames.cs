/// <summary>
/// Names for analytics event parameters; each value is its constant name in lower case, from
/// content_type to appsflyer_id. If they go to Firebase Analytics, parameter names share the
/// 40-character limit of event names; the longest here, validation_state, has 16.
/// </summary>
public static class FirebaseParametersNames
{
    public const string CONTENT_TYPE = "content_type";

    public const string CONTENT_LEVEL = "content_level";

    public const string CONTENT_CLASS = "content_class";

    public const string RESULT_TYPE = "result_type";

    public const string USE_COUNTER = "use_counter";

    /// <summary>
    /// TYPE is just the word type with no qualifier, unlike the other names here that end in _type.
    /// </summary>
    public const string TYPE = "type";

    public const string UNLOCK_TYPE = "unlock_type";

    public const string CURRENCY_TYPE = "currency_type";

    public const string CURRENCY_AMOUNT = "currency_amount";

    public const string SPEND_TYPE = "spend_type";

    public const string ACTIVITY_TYPE = "activity_type";

    public const string PLACEMENT = "placement";

    public const string VALIDATION_STATE = "validation_state";

    public const string PRODUCT_ID = "product_id";

    public const string MINUTES_IN_GAME = "minutes_in_game";

    /// <summary>
    /// The value is league_nm, abbreviated exactly as written.
    /// </summary>
    public const string LEAGUE_NM = "league_nm";

    public const string MATCH_TYPE = "match_type";

    public const string STARS_COUNTER = "stars_counter";

    public const string BOTS_KILLED = "bots_killed";

    public const string WAVE_RESULT = "wave_result";

    public const string APPSFLYER_ID = "appsflyer_id";
}
