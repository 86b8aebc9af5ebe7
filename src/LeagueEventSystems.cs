/// <summary>
/// Bundles the nine league event systems into one feature, all built from one Contexts instance.
/// Entitas runs them in the listed order, so the border systems run before the league value and
/// parent ones.
/// </summary>
public sealed class LeagueEventSystems : Feature {

    public LeagueEventSystems(Contexts contexts) {
        Add(new BorderLevelEventSystem(contexts));
        Add(new BorderValueEventSystem(contexts));
        Add(new LeagueDestroyedEventSystem(contexts));
        Add(new AnyLeagueBorderMedalEventSystem(contexts));
        Add(new AnyLeagueLinkEventSystem(contexts));
        Add(new AnyLeagueLinkRankEventSystem(contexts));
        Add(new AnyLeagueRewardEventSystem(contexts));
        Add(new LeagueValueEventSystem(contexts));
        Add(new LeagueParentEventSystem(contexts));
    }
}
