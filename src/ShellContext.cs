/*
 * Holds Shell entities and exposes Selected and SelectedSnap as context-wide flags, each backed by
 * at most one flagged entity that is created or destroyed on demand.
 */
using Entitas;

public sealed class ShellContext : Context<ShellEntity> {

    /// <summary>
    /// Sizes entities for 30 components, starts creation indices at 0, builds the context info from
    /// the lookup tables and gives each entity a SafeAERC reference counter.
    /// </summary>
    public ShellContext() : base(
      ShellComponentsLookup.TotalComponents,
      0,
      new ContextInfo(
        "Shell",
        ShellComponentsLookup.componentNames,
        ShellComponentsLookup.componentTypes
      ),
      entity => new SafeAERC(entity),
      () => new ShellEntity()
    )

    {
    }

    /// <summary>
    /// GetSingleEntity returns null when no entity has Selected and throws when more than one does.
    /// </summary>
    public ShellEntity selectedEntity { get { return GetGroup(ShellMatcher.Selected).GetSingleEntity(); } }
    public bool isSelected {
        get { return selectedEntity != null; }
        set {
            var entity = selectedEntity;
            // Acts only when the requested state differs, so setting true twice still creates one
            // entity. Setting false destroys the whole holder entity, not just its flag.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSelected = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public ShellEntity selectedSnapEntity { get { return GetGroup(ShellMatcher.SelectedSnap).GetSingleEntity(); } }
    public bool isSelectedSnap {
        get { return selectedSnapEntity != null; }
        set {
            var entity = selectedSnapEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSelectedSnap = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
