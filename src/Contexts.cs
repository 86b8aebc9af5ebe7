/// <summary>
/// Owns one instance of every Entitas context in the program and serves as the shared access point
/// to them. The constructor creates all contexts first. It then uses reflection to call each public
/// method marked PostConstructor, which is how the entity indices get registered after the contexts
/// they read exist. Reset and name lookup both walk allContexts, so a new context property must
/// also be listed there to be reset or found.
/// </summary>
public class Contexts : Entitas.IContexts {

    private static Contexts _sharedInstance;

    /// <summary>
    /// Keys used both to register and to fetch the two entity indices, so the same constant must be
    /// used on both sides.
    /// </summary>
    public const string Chunk = "Chunk";
    public const string IntegerDynamicTarget = "IntegerDynamicTarget";

    public static Contexts sharedInstance {
        get {
            // The first read builds a full Contexts. Assigning null through the setter makes the
            // next read build a fresh one.
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    public AbilityContext ability { get; set; }
    public AnalyticsContext analytics { get; set; }
    public BotContext bot { get; set; }
    public CameraContext camera { get; set; }
    public CarContext car { get; set; }
    public CardContext card { get; set; }
    public EmitterContext emitter { get; set; }
    public GameContext game { get; set; }
    public LeagueContext league { get; set; }
    public LocationContext location { get; set; }
    public MetaContext meta { get; set; }
    public MotionContext motion { get; set; }
    public ProposalContext proposal { get; set; }
    public PursuitContext pursuit { get; set; }
    public ScenarioContext scenario { get; set; }
    public ShellContext shell { get; set; }
    public ShopContext shop { get; set; }
    public SlotContext slot { get; set; }
    public SoundContext sound { get; set; }
    public StatsContext stats { get; set; }
    public UaContext ua { get; set; }
    public UiContext ui { get; set; }
    public VibrationContext vibration { get; set; }

    public Entitas.IContext[] allContexts {
        get {
            // A new array is built on each read, in declaration order, so Reset reads it once and
            // loops over that copy.
            return new Entitas.IContext[] {
                ability, analytics, bot, camera, car, card, emitter, game, league, location, meta, motion,
                proposal, pursuit, scenario, shell, shop, slot, sound, stats, ua, ui, vibration
            };
        }
    }

    public Contexts() {
        ability = new AbilityContext();
        analytics = new AnalyticsContext();
        bot = new BotContext();
        camera = new CameraContext();
        car = new CarContext();
        card = new CardContext();
        emitter = new EmitterContext();
        game = new GameContext();
        league = new LeagueContext();
        location = new LocationContext();
        meta = new MetaContext();
        motion = new MotionContext();
        proposal = new ProposalContext();
        pursuit = new PursuitContext();
        scenario = new ScenarioContext();
        shell = new ShellContext();
        shop = new ShopContext();
        slot = new SlotContext();
        sound = new SoundContext();
        stats = new StatsContext();
        ua = new UaContext();
        ui = new UiContext();
        vibration = new VibrationContext();

        // GetMethods returns only public methods, so a PostConstructor method must be public to be
        // found here.
        var postConstructors = System.Linq.Enumerable.Where(
            GetType().GetMethods(),
            method => System.Attribute.IsDefined(method, typeof(Entitas.CodeGeneration.Attributes.PostConstructorAttribute))
        );

        foreach (var postConstructor in postConstructors) {
            postConstructor.Invoke(this, null);
        }
    }

    public void Reset() {
        var contexts = allContexts;
        foreach (var context in contexts) {
            context.Reset();
        }
    }

    [Entitas.CodeGeneration.Attributes.PostConstructor]
    public void InitializeEntityIndices() {
        // Indexes location entities that have a Chunk component by its layerEntity, so
        // GetEntitiesWithChunk can return every entity of one layer entity.
        location.AddEntityIndex(new Entitas.EntityIndex<LocationEntity, LocationEntity>(
            Chunk,
            location.GetGroup(LocationMatcher.Chunk),
            (e, c) => ((ChunkComponent)c).layerEntity));

        // Uses the same pattern for ui entities, keyed by the IIntegerDynamic held in
        // IntegerDynamicTargetComponent.value.
        ui.AddEntityIndex(new Entitas.EntityIndex<UiEntity, IIntegerDynamic>(
            IntegerDynamicTarget,
            ui.GetGroup(UiMatcher.IntegerDynamicTarget),
            (e, c) => ((IntegerDynamicTargetComponent)c).value));
    }
}

public static class ContextsExtensions {

    public static System.Collections.Generic.HashSet<LocationEntity> GetEntitiesWithChunk(this LocationContext context, LocationEntity layerEntity) {
        // The cast must name the same generic arguments used in InitializeEntityIndices, or it
        // fails at run time.
        return ((Entitas.EntityIndex<LocationEntity, LocationEntity>)context.GetEntityIndex(Contexts.Chunk)).GetEntities(layerEntity);
    }

    public static System.Collections.Generic.HashSet<UiEntity> GetEntitiesWithIntegerDynamicTarget(this UiContext context, IIntegerDynamic value) {
        return ((Entitas.EntityIndex<UiEntity, IIntegerDynamic>)context.GetEntityIndex(Contexts.IntegerDynamicTarget)).GetEntities(value);
    }

    /// <summary>
    /// Returns the context whose contextInfo has the given name, or null when none has.
    /// </summary>
    public static Entitas.IContext GetContextByName(this Contexts contexts, string name) {
        // Returns the first match in allContexts order, using the ordinal, case-sensitive
        // comparison of string ==.
        foreach (var context in contexts.allContexts) {
            if (context.contextInfo.name == name) {
                return context;
            }
        }
        return null;
    }
}
