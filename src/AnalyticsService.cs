/*
 * Sets up three analytics SDK wrappers and turns game requests into entities in the analytics
 * context. Each request for an event, user property, screen or AppsFlyer event creates one new
 * entity that carries one data component. After construction the service makes no SDK call itself;
 * it only queues data as components. It also maps game modes and game states to the fixed strings
 * used as match type and screen class.
 */
using System.Collections.Generic;

public sealed class AnalyticsService : Service
{
    private readonly AnalyticsContext analyticsContext;
    private readonly GameContext gameContext;
    private readonly PrefsService prefsService;

    /// <summary>
    /// Consent is granted to all three wrappers before any of them is initialized. The delayed id
    /// event is scheduled only while the stored flag is unset, and its default of false means that
    /// when the key has never been written, the event is scheduled.
    /// </summary>
    public AnalyticsService(Contexts contexts, PrefsService prefsService) : base(contexts)
    {
        analyticsContext = contexts.analytics;
        gameContext = contexts.game;
        this.prefsService = prefsService;

        LLFirebaseManager.SetUserConsent(true);
        LLAppsflyerManager.SetUserConsent(true);
        LLFacebookManager.SetUserConsent(true);

        LLFirebaseManager.Initialize();
        LLAppsflyerManager.Initialize();
        LLFacebookManager.Initialize();

        if (!prefsService.GetBool("K_APPSFLYER_ID_EVENT_SENT", false))
        {
            CreateDelayedFirebaseEvent("appsflyer_id_did_fetch", 10f);
        }
    }

    public void CreateFirebaseEvent(string name, Dictionary<string, object> parameters)
    {
        AnalyticsEntity analyticsEntity = CreateAnalyticsEntity();
        analyticsEntity.AddFirebaseEvent(name, parameters);
    }

    /// <summary>
    /// Unlike the other creators, this entity gets a DelayedEvent and a TimeRemaining component
    /// with no parameters, so the delay travels with the entity. The constructor, for example,
    /// passes 10f.
    /// </summary>
    public void CreateDelayedFirebaseEvent(string name, float delay)
    {
        AnalyticsEntity analyticsEntity = CreateAnalyticsEntity();
        analyticsEntity.AddDelayedEvent(name);
        analyticsEntity.AddTimeRemaining(delay);
    }

    public void CreateFirebaseUserProperty(string name, string value)
    {
        AnalyticsEntity analyticsEntity = CreateAnalyticsEntity();
        analyticsEntity.AddFirebaseUserProperty(name, value);
    }

    public void CreateFirebaseScreen(string screenId, string screenClass)
    {
        AnalyticsEntity analyticsEntity = CreateAnalyticsEntity();
        analyticsEntity.AddFirebaseScreen(screenId, screenClass);
    }

    public void CreateAppsflyerEvent(string name, string value)
    {
        // Creates the entity straight from the context, which gives the same result as going
        // through CreateAnalyticsEntity.
        AnalyticsEntity analyticsEntity = analyticsContext.CreateEntity();
        analyticsEntity.AddAppsflyerEvent(name, value);
    }

    public string GetCurrentMatchType()
    {
        return GetMatchType(gameContext.gameMode.value);
    }

    /// <summary>
    /// A mode without a case, including any value added to GameMode later, gives an empty string
    /// rather than an exception.
    /// </summary>
    public string GetMatchType(GameMode gameMode)
    {
        string matchType = string.Empty;

        switch (gameMode)
        {
            case GameMode.Default:
                matchType = "Race";
                break;
            case GameMode.Pvp:
                matchType = "Duel";
                break;
            case GameMode.Pursuit:
                matchType = "Pursuit";
                break;
        }

        return matchType;
    }

    /// <summary>
    /// Any game state without a case maps to an empty string, so callers receive a blank screen
    /// class for it.
    /// </summary>
    public string GetFirebaseScreenClass(GameState gameState)
    {
        string firebaseScreenClass = string.Empty;

        switch (gameState)
        {
            case GameState.HangarMain:
                firebaseScreenClass = "Menu";
                break;
            case GameState.HangarCards:
                firebaseScreenClass = "Card_hangar";
                break;
            case GameState.HangarCars:
                firebaseScreenClass = "Car_hangar";
                break;
            case GameState.Game:
                firebaseScreenClass = "Race";
                break;
            case GameState.Shop:
                firebaseScreenClass = "Store";
                break;
            case GameState.League:
                firebaseScreenClass = "League";
                break;
            case GameState.Collection:
                firebaseScreenClass = "Collect";
                break;
        }

        return firebaseScreenClass;
    }

    public string GetFirebaseAdsClass()
    {
        return "Advertisement";
    }

    private AnalyticsEntity CreateAnalyticsEntity()
    {
        return analyticsContext.CreateEntity();
    }
}
