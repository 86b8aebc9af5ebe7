/*
 * Declares the Entitas components of the Shell context, each tagged with the Shell attribute so it
 * belongs to that context. Components without fields are flags whose presence alone marks a state
 * such as selected, new or destroyed. Others carry one or two values: an asset name, a level, a
 * quantity, a parent transform, or references to a view, a shell object or a slot entity. The many
 * listener components each hold a list of listener interfaces.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// A flag component; entities either have it or not, and it stores nothing.
/// </summary>
[Shell]
public sealed class ActiveInScrollComponent : IComponent {}

/// <summary>
/// Listener components keep a list so several listeners can be registered on one entity; the list
/// is whatever the caller assigns, so it may be null until set.
/// </summary>
[Shell]
public sealed class AnyShellListenerComponent : IComponent {
    public System.Collections.Generic.List<IAnyShellListener> value;
}

[Shell]
public sealed class AnyShellRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IAnyShellRemovedListener> value;
}

[Shell]
public sealed class AssetComponent : IComponent { public string name; }

[Shell]
public sealed class AssetLoadedComponent : IComponent {}

[Shell]
public sealed class DestroyedComponent : IComponent {}

[Shell]
public sealed class GameNotificationUpdateComponent : IComponent {}

[Shell]
public sealed class LevelComponent : IComponent { public int value; }

[Shell]
public sealed class NewComponent : IComponent {}

/// <summary>
/// The transform and the boolean are stored together, so replacing this component always sets both.
/// </summary>
[Shell]
public sealed class ParentComponent : IComponent {
    public UnityEngine.Transform value;
    public bool worldPositionStays;
}

/// <summary>
/// The current amount is kept beside its ceiling, but nothing in this class enforces that value
/// stays at or below maxValue.
/// </summary>
[Shell]
public sealed class QuantityComponent : IComponent {
    public int value;
    public int maxValue;
}

[Shell]
public sealed class SelectedComponent : IComponent {}

[Shell]
public sealed class SelectedSnapComponent : IComponent {}

[Shell]
public sealed class ShellActiveInScrollListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellActiveInScrollListener> value;
}

[Shell]
public sealed class ShellActiveInScrollRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellActiveInScrollRemovedListener> value;
}

[Shell]
public sealed class ShellAnySelectedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellAnySelectedListener> value;
}

[Shell]
public sealed class ShellAnySelectedRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellAnySelectedRemovedListener> value;
}

[Shell]
public sealed class ShellAnySelectedSnapListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellAnySelectedSnapListener> value;
}

[Shell]
public sealed class ShellAnySlotHandlerListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellAnySlotHandlerListener> value;
}

[Shell]
public sealed class ShellAnySlotHandlerRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellAnySlotHandlerRemovedListener> value;
}

/// <summary>
/// Holds a reference to a Shell object rather than copying its data.
/// </summary>
[Shell]
public sealed class ShellComponent : IComponent { public Shell shell; }

[Shell]
public sealed class ShellDestroyedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellDestroyedListener> value;
}

[Shell]
public sealed class ShellLevelListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellLevelListener> value;
}

[Shell]
public sealed class ShellLevelRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellLevelRemovedListener> value;
}

[Shell]
public sealed class ShellNewListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellNewListener> value;
}

[Shell]
public sealed class ShellNewRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellNewRemovedListener> value;
}

[Shell]
public sealed class ShellParentListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellParentListener> value;
}

[Shell]
public sealed class ShellQuantityListenerComponent : IComponent {
    public System.Collections.Generic.List<IShellQuantityListener> value;
}

/// <summary>
/// Links a shell entity to an entity of the slot context through a direct SlotEntity reference.
/// </summary>
[Shell]
public sealed class SlotHandlerComponent : IComponent { public SlotEntity handler; }

/// <summary>
/// Stores the view behind the IView interface.
/// </summary>
[Shell]
public sealed class ViewComponent : IComponent { public IView value; }
