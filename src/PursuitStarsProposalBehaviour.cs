using UnityEngine;

/// <summary>
/// The pursuit stars proposal's button target: starts a race in pursuit mode.
/// </summary>
public class PursuitStarsProposalBehaviour : MonoBehaviour
{
    public void StartPursuit()
    {
        Contexts.sharedInstance.game.ReplaceGameMode(GameMode.Pursuit);
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.Start);
    }
}
