/*
 * Entitas component holding an entity's list of tutorial announcer listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class TutorialAnnouncerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ITutorialAnnouncerListener> value;
}
