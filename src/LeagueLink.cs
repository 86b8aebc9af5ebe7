/*
 * League-context components for the league screen. They cover a link's actual value and range,
 * flags for links and for the one rank entity, a reward pointing at its link data and link entity,
 * a medal pointing at its link, and border value and level. Events let views react to changes on
 * the entity itself or anywhere in the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using static DataGenerated;

[League]
[Event(EventTarget.Self)]
public sealed class LeagueValueComponent : IComponent
{
    public int actual;
    public int range;
}
[League]
[Event(EventTarget.Any)]
public sealed class LeagueLinkComponent : IComponent
{
}

[League]
[Unique, Event(EventTarget.Any)]
public sealed class LeagueLinkRankComponent : IComponent
{
}

[League]
[Event(EventTarget.Any)]
public sealed class LeagueRewardComponent : IComponent
{
    public LeagueLink link; 
    /// <summary>
    /// The link entity this reward belongs to, set by InitLeagueLinksSystem.
    /// </summary>
    public LeagueEntity handler; 
}

[League]
[Event(EventTarget.Any)]
public sealed class LeagueBorderMedalComponent : IComponent
{
    public LeagueEntity handler; 
}

[League, Event(EventTarget.Self)]
public sealed class BorderValueComponent : IComponent
{
    public int value; 
}

[League, Event(EventTarget.Self)]
public sealed class BorderLevelComponent : IComponent
{
    public int level; 
}
