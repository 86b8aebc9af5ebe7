/*
 * On teardown, marks every entity in the shell group as destroyed; the GetEntities snapshot keeps
 * the loop steady if the group changes.
 */
using Entitas;

public sealed class DestroyScrollShellsSystem : ITearDownSystem {
    private readonly IGroup<ShellEntity> shells;

    public DestroyScrollShellsSystem(Contexts contexts, Services services) {
        shells = contexts.shell.GetGroup(ShellMatcher.Shell);
    }

    public void TearDown() {
        foreach (ShellEntity shellEntity in shells.GetEntities()) {
            shellEntity.isDestroyed = true;
        }
    }
}
