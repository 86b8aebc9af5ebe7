/*
 * Holds the view object for entities in seventeen contexts.
 */
using Entitas;

[Ability]
[Camera]
[Car]
[Card]
[Emitter]
[Game]
[Location]
[Shell]
[Slot]
[Ui]
[Meta]
[Shop]
[Sound]
[Analytics]
[Stats]
[League]
[Proposal]
public sealed class ViewComponent : IComponent {
    public IView value;
}
