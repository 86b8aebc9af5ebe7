/*
 * Game-context tutorial components: the unique current step type with add and remove events, the
 * step's info, and a unique announcer speech line with its own event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using static DataGenerated;

[Game, Unique]
[Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class TutorialComponent : IComponent
{
    public TutorialStepType type;
}

public sealed class TutorialInfoComponent : IComponent
{
    public TutorialData.TutorialStepInfo value;
}

[Game, Unique]
[Event(EventTarget.Self)]
public sealed class TutorialAnnouncerComponent : IComponent
{
    public string speech;
}
