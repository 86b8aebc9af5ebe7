/*
 * Clears the selected flag on every other shell each time a shell is newly selected.
 */
using System.Collections.Generic;

using Entitas;

public sealed class RemoveSelectedShellSystem : ReactiveSystem<ShellEntity> {
    private readonly ShellContext shellContext;

    public RemoveSelectedShellSystem(Contexts contexts, Services services) : base(contexts.shell) {
        shellContext = contexts.shell;
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Selected);
    }

    protected override bool Filter(ShellEntity entity) {
        // The flag is checked again, so a shell unselected before this runs clears nothing.
        return entity.isSelected;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (ShellEntity shellEntity in entities) {
            // GetEntities snapshots the group, so clearing flags inside the loop does not change
            // the array being walked.
            foreach (ShellEntity otherShellEntity in shellContext.GetGroup(ShellMatcher.Selected).GetEntities()) {
                if (!otherShellEntity.Equals(shellEntity)) {
                    otherShellEntity.isSelected = false;
                }
            }
        }
    }
}
