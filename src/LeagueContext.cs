using Entitas;

/// <summary>
/// Entity context for League. Unique components have single-entity accessors below: GetSingleEntity
/// returns null when no entity holds one and throws when more than one does.
/// </summary>
public sealed class LeagueContext : Entitas.Context<LeagueEntity> {

    /// <summary>
    /// Entity arrays are sized by TotalComponents, and the start index for entity ids is 0.
    /// SafeAERC is the reference counter for each entity.
    /// </summary>
    public LeagueContext()
        : base(LeagueComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "League",
                   LeagueComponentsLookup.componentNames,
                   LeagueComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new LeagueEntity())
        { }

    public LeagueEntity leagueLinkRankEntity { get { return GetGroup(LeagueMatcher.LeagueLinkRank).GetSingleEntity(); } }

    public bool isLeagueLinkRank {
        get { return leagueLinkRankEntity != null; }
        set {
            var entity = leagueLinkRankEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isLeagueLinkRank = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
