using UnityEngine;

/// <summary>
/// A button target that takes the game to another screen's state, such as the league screen's
/// button in the hangar and its way back.
/// </summary>
public sealed class GameStateButtonBehaviour : MonoBehaviour
{
    [SerializeField] private GameState state;

    public void SetGameState()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(state);
    }
}
