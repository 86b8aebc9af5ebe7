/*
 * Raises two saved win counts when the player's Place becomes 1. Each count is read from prefs,
 * increased by one, and stored both on the Stats context and back in prefs. A batch adds one win
 * however many entities it holds.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts the player's first places, in all and within the current day, and saves both counts.
/// </summary>
public sealed class IncreaseFirstPlaceRaceCountSystem : ReactiveSystem<GameEntity>
{
    const string K_FIRST_PLACE_RACE_COUNT = "K_FIRST_PLACE_RACE_COUNT";
    const string K_FIRST_PLACE_RACE_COUNT_IN_DAY = "K_FIRST_PLACE_RACE_COUNT_IN_DAY";
    const string K_FIRST_PLACE_RACE_DAY = "K_FIRST_PLACE_RACE_DAY";
    /// <summary>
    /// Dividing Timestamp() by this gives the whole-day number that is compared with the saved day.
    /// </summary>
    const long SecondsInDay = 24 * 60 * 60;

    private readonly StatsContext statsContext;
    private readonly PrefsService prefsService;
    private readonly ITimeService timeService;

    public IncreaseFirstPlaceRaceCountSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        statsContext = contexts.stats;
        prefsService = services.PrefsService;
        timeService = services.TimeService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Place);
    }

    protected override bool Filter(GameEntity entity)
    {
        // hasPlace is checked again because Place may have been removed after the entity was
        // collected.
        return entity.hasPlace && entity.isPlayer && entity.place.value == 1;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The total lives in prefs, so it survives restarts; the component mirrors it.
        statsContext.ReplaceFirstPlaceRaceCount(prefsService.GetInt(K_FIRST_PLACE_RACE_COUNT, 0) + 1);
        prefsService.SetInt(K_FIRST_PLACE_RACE_COUNT, statsContext.firstPlaceRaceCount.value);

        // The day's count starts again on the first win of a new day.
        long day = timeService.Timestamp() / SecondsInDay;
        // Default day is today, so a first win reads the saved count (default 0); saved day 19500
        // against today 19501 resets it to 0, storing 1.
        int countInDay = prefsService.GetLong(K_FIRST_PLACE_RACE_DAY, day) == day ? prefsService.GetInt(K_FIRST_PLACE_RACE_COUNT_IN_DAY, 0) : 0;
        statsContext.ReplaceFirstPlaceRaceCountInDay(countInDay + 1);
        prefsService.SetInt(K_FIRST_PLACE_RACE_COUNT_IN_DAY, statsContext.firstPlaceRaceCountInDay.value);
        prefsService.SetLong(K_FIRST_PLACE_RACE_DAY, day);
    }
}
