/*
 * Declares Entitas components whose single field is a list of listener objects, one component type
 * per listener interface. An entity carries such a component to hold the objects to be notified. A
 * List lets several listeners share one entity, keeps them in insertion order and does not reject
 * duplicates. Pairs such as AbilityAnyCard and AbilityAnyCardRemoved keep separate lists for their
 * two interfaces.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// DontGenerate is an Entitas code generation attribute, and every component here carries it with
/// the same false argument.
/// </summary>
[DontGenerate(false)]
public sealed class AbilityAnyCardListenerComponent : IComponent
{
    /// <summary>
    /// value is null until a list is assigned, so the list must be set before any listener can be
    /// added.
    /// </summary>
    public List<IAbilityAnyCardListener> value;
}
[DontGenerate(false)]
public sealed class AbilityAnyCardRemovedListenerComponent : IComponent
{
    public List<IAbilityAnyCardRemovedListener> value;
}
[DontGenerate(false)]
public sealed class AbilityAnyTargetListenerComponent : IComponent
{
    public List<IAbilityAnyTargetListener> value;
}
[DontGenerate(false)]
public sealed class AbilityAnyTargetRemovedListenerComponent : IComponent
{
    public List<IAbilityAnyTargetRemovedListener> value;
}
[DontGenerate(false)]
public sealed class AbilityDestroyedListenerComponent : IComponent
{
    public List<IAbilityDestroyedListener> value;
}
[DontGenerate(false)]
public sealed class AbilityLevelListenerComponent : IComponent
{
    public List<IAbilityLevelListener> value;
}
[DontGenerate(false)]
public sealed class AbilityLevelRemovedListenerComponent : IComponent
{
    public List<IAbilityLevelRemovedListener> value;
}
[DontGenerate(false)]
public sealed class AbilityParentListenerComponent : IComponent
{
    public List<IAbilityParentListener> value;
}
[DontGenerate(false)]
public sealed class AbilityPositionListenerComponent : IComponent
{
    public List<IAbilityPositionListener> value;
}
[DontGenerate(false)]
public sealed class AbilityTimeRemainingListenerComponent : IComponent
{
    public List<IAbilityTimeRemainingListener> value;
}
[DontGenerate(false)]
public sealed class AbilityTimeRemainingRemovedListenerComponent : IComponent
{
    public List<IAbilityTimeRemainingRemovedListener> value;
}
[DontGenerate(false)]
public sealed class AbsorbingShieldRemovedListenerComponent : IComponent
{
    public List<IAbsorbingShieldRemovedListener> value;
}
[DontGenerate(false)]
public sealed class AdsResultListenerComponent : IComponent
{
    public List<IAdsResultListener> value;
}
[DontGenerate(false)]
public sealed class AnalyticsDestroyedListenerComponent : IComponent
{
    public List<IAnalyticsDestroyedListener> value;
}
[DontGenerate(false)]
public sealed class AnalyticsTimeRemainingListenerComponent : IComponent
{
    public List<IAnalyticsTimeRemainingListener> value;
}
[DontGenerate(false)]
public sealed class AnalyticsTimeRemainingRemovedListenerComponent : IComponent
{
    public List<IAnalyticsTimeRemainingRemovedListener> value;
}
[DontGenerate(false)]
public sealed class AnnouncersDisabledListenerComponent : IComponent
{
    /// <summary>
    /// As with the others, an instance with no list assigned holds null here, not an empty list.
    /// </summary>
    public List<IAnnouncersDisabledListener> value;
}
