/*
 * Provides lazily built, statically cached single-component matchers for Bot entities, plus
 * wrappers that build all-of and any-of matchers from indices or from other matchers. Each
 * property creates its matcher on first read, tags it with the lookup's component names for
 * readable output, and returns the same instance afterwards.
 */
using Entitas;

public sealed class BotMatcher {

    static IMatcher<BotEntity> _matcherBotAction;
    static IMatcher<BotEntity> _matcherBotPresetProvider;
    static IMatcher<BotEntity> _matcherBotShellDataProvider;
    static IMatcher<BotEntity> _matcherHandler;

    /// <summary>
    /// For example, AllOf(BotComponentsLookup.BotAction, BotComponentsLookup.Handler) selects bots
    /// holding both index 0 and index 3.
    /// </summary>
    public static IAllOfMatcher<BotEntity> AllOf(params int[] indices) {
        return Matcher<BotEntity>.AllOf(indices);
    }

    public static IAllOfMatcher<BotEntity> AllOf(params IMatcher<BotEntity>[] matchers) {
        return Matcher<BotEntity>.AllOf(matchers);
    }

    /// <summary>
    /// An entity matches when it holds any one of the listed indices.
    /// </summary>
    public static IAnyOfMatcher<BotEntity> AnyOf(params int[] indices) {
        return Matcher<BotEntity>.AnyOf(indices);
    }

    public static IAnyOfMatcher<BotEntity> AnyOf(params IMatcher<BotEntity>[] matchers) {
        return Matcher<BotEntity>.AnyOf(matchers);
    }

    public static IMatcher<BotEntity> BotAction {
        get {
            if (_matcherBotAction == null) {
                var matcher = (Matcher<BotEntity>)Matcher<BotEntity>.AllOf(BotComponentsLookup.BotAction);
                matcher.componentNames = BotComponentsLookup.componentNames;
                _matcherBotAction = matcher;
            }

            return _matcherBotAction;
        }
    }

    /// <summary>
    /// BotContext finds its single preset-provider entity through a group built from this matcher.
    /// </summary>
    public static IMatcher<BotEntity> BotPresetProvider {
        get {
            if (_matcherBotPresetProvider == null) {
                var matcher = (Matcher<BotEntity>)Matcher<BotEntity>.AllOf(BotComponentsLookup.BotPresetProvider);
                matcher.componentNames = BotComponentsLookup.componentNames;
                _matcherBotPresetProvider = matcher;
            }

            return _matcherBotPresetProvider;
        }
    }

    public static IMatcher<BotEntity> BotShellDataProvider {
        get {
            if (_matcherBotShellDataProvider == null) {
                var matcher = (Matcher<BotEntity>)Matcher<BotEntity>.AllOf(BotComponentsLookup.BotShellDataProvider);
                matcher.componentNames = BotComponentsLookup.componentNames;
                _matcherBotShellDataProvider = matcher;
            }

            return _matcherBotShellDataProvider;
        }
    }

    /// <summary>
    /// Index 3 is the last of the four Bot slots.
    /// </summary>
    public static IMatcher<BotEntity> Handler {
        get {
            if (_matcherHandler == null) {
                var matcher = (Matcher<BotEntity>)Matcher<BotEntity>.AllOf(BotComponentsLookup.Handler);
                matcher.componentNames = BotComponentsLookup.componentNames;
                _matcherHandler = matcher;
            }

            return _matcherHandler;
        }
    }
}
