/// <summary>
/// Every service of the game, built once by the start (GameController) and reached through the
/// systems' constructors or sharedInstance. They are built in order, each after the services it
/// takes.
/// </summary>
public sealed class Services
{
    /// <summary>
    /// Never assigned in this class; it stays null until code outside sets it.
    /// </summary>
    public static Services sharedInstance;

    public Services(Contexts contexts)
    {
        // Built first because RankService, ChestsService, BankService and AnalyticsService all
        // take it.
        PrefsService = new PrefsService();
        // Handed to BankService as well as read by systems for DeltaTime.
        TimeService = new TimeService();
        ViewService = new ViewService();
        PhysicsService = new PhysicsService();
        SoundService = new SoundService(contexts);
        GameService = new GameService(contexts);
        CarsMotionService = new CarsMotionService(contexts);
        CarsAbilityService = new CarsAbilityService(contexts);
        AbilityResultService = new AbilityResultService(contexts);
        // Reads and writes the max achieved rank through the PrefsService built above.
        RankService = new RankService(contexts, PrefsService);
        CurrencyService = new CurrencyService();
        // Takes PrefsService and GameService, so it must stay below both.
        ChestsService = new ChestsService(contexts, PrefsService, GameService);
        LocalNotificationService = new LocalNotificationService(contexts);
        VibrationService = new VibrationService(contexts);
        ShopService = new ShopService(contexts);
        AdsService = new AdsService(contexts);
        LocationService = new LocationService(contexts);
        // Takes four earlier services; moved above any of them it would receive null, since unset
        // properties are still null at that point.
        BankService = new BankService(contexts, ShopService, PrefsService, TimeService, RankService);
        AnalyticsService = new AnalyticsService(contexts, PrefsService);
        AnnouncerService = new AnnouncerService(contexts);
        CardService = new CardService(contexts);
        BotService = new BotService(contexts);
        CameraService = new CameraService(contexts);
    }

    /// <summary>
    /// Get-only auto-properties can be assigned only in the constructor, so the set of services is
    /// fixed once built.
    /// </summary>
    public PrefsService PrefsService { get; }
    /// <summary>
    /// TimeService, ViewService and PhysicsService are exposed as interfaces; systems such as the
    /// cooldown countdowns see only ITimeService.
    /// </summary>
    public ITimeService TimeService { get; }
    public IViewService ViewService { get; }
    public IPhysicsService PhysicsService { get; }
    public SoundService SoundService { get; }
    public GameService GameService { get; }
    public CarsMotionService CarsMotionService { get; }
    public CarsAbilityService CarsAbilityService { get; }
    public AbilityResultService AbilityResultService { get; }
    public RankService RankService { get; }
    public CurrencyService CurrencyService { get; }
    public ChestsService ChestsService { get; }
    public LocalNotificationService LocalNotificationService { get; }
    public VibrationService VibrationService { get; }
    public ShopService ShopService { get; }
    public AdsService AdsService { get; }
    public LocationService LocationService { get; }
    public BankService BankService { get; }
    public AnalyticsService AnalyticsService { get; }
    public AnnouncerService AnnouncerService { get; }
    public CardService CardService { get; }
    public BotService BotService { get; }
    public CameraService CameraService { get; }
}
