/*
 * Runs view creation first, then parenting, positioning and sibling ordering, with view
 * destruction last.
 */
using Entitas;

public sealed class ViewSystems : Feature {

    public ViewSystems(Contexts contexts, Services services) {
        Add(new MultiViewSystem(contexts, services));
        Add(new MultiParentSystem(contexts, services));
        Add(new MultiPositionSystem(contexts, services));
        Add(new SiblingIndexSystem(contexts, services));
        Add(new MultiDestroySystem(contexts, services));
    }
}
