/*
 * At startup, creates one shell entity per saved shell, copying its level and new state and giving
 * it the hangar shell asset.
 */
using Entitas;

public sealed class InitScrollShellsSystem : IInitializeSystem {
    private readonly ShellContext shellContext;

    public InitScrollShellsSystem(Contexts contexts, Services services) {
        shellContext = contexts.shell;
    }

    public void Initialize() {
        // Walking the saved list backwards creates entities in reverse, so the last saved shell
        // gets the first entity.
        for (int i = Data.Shells.SavedShells.Count - 1; i >= 0; i--) {
            Shell shell = Data.Shells.SavedShells[i];

            ShellEntity shellEntity = shellContext.CreateEntity();
            shellEntity.AddShell(shell);
            shellEntity.AddLevel(shell.level);
            shellEntity.isNew = Data.Shells.IsNewShell(shell);
            shellEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.Shell]);
        }
    }
}
