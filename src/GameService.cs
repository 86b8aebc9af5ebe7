/// <summary>
/// Game-wide state changes and badge notifications.
/// </summary>
public sealed class GameService : Service
{
    private readonly GameContext gameContext;
    private readonly UiContext uiContext;

    public GameService(Contexts contexts) : base(contexts)
    {
        gameContext = contexts.game;
        uiContext = contexts.ui;
        Plane = new PlaneSystems(contexts);
    }

    /// <summary>
    /// The systems of the current state's plane; the start runs them among its root systems.
    /// </summary>
    public PlaneSystems Plane { get; }

    /// <summary>
    /// Tears down the systems of the plane being left and builds those of the state's plane, and
    /// its screen, before the state is set, so they see the change; the new plane is initialized
    /// after it.
    /// </summary>
    public void SetGameStateWithSwitchPlane(GameState state)
    {
        bool switched = Plane.Switch(state);
        SwitchScreen(state == GameState.League ? ScreenType.League : state == GameState.Shop ? ScreenType.Shop : ScreenType.Hangar);

        gameContext.ReplaceGameState(state);

        if (switched)
            Plane.Initialize();
    }

    /// <summary>
    /// Replaces the screen entity by a new one of the given type, unless the screen is already
    /// shown; the hangar's screen stays under the race.
    /// </summary>
    void SwitchScreen(ScreenType type)
    {
        if (uiContext.hasScreen)
        {
            if (uiContext.screen.type == type)
                return;

            // The screen is unique: it leaves the old entity at once, the view goes with the entity.
            var oldScreen = uiContext.screenEntity;
            oldScreen.RemoveScreen();
            oldScreen.isDestroyed = true;

            // The elements it handles (the shop's tab buttons and cells) go with it: a screen made
            // again makes its own.
            foreach (var element in uiContext.GetEntities(UiMatcher.UiHandler))
            {
                if (element.uiHandler.handler == oldScreen)
                    element.isDestroyed = true;
            }

            foreach (var cell in contexts.shop.GetEntities(ShopMatcher.UiHandler))
            {
                if (cell.uiHandler.handler == oldScreen)
                    cell.isDestroyed = true;
            }
        }

        var screen = uiContext.CreateEntity();
        screen.AddScreen(type);
        screen.AddAsset(Data.Assets.screens[type].screen);
    }

    /// <summary>
    /// A one-frame badge update: GameNotificationCleanupSystem destroys it at the end of the frame.
    /// </summary>
    public void CreateGameNotification(GameNotificationType type, int count)
    {
        gameContext.CreateEntity().AddGameNotification(type, count);
    }
}
