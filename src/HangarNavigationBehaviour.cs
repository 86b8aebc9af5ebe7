using UnityEngine;

/// <summary>
/// Button targets that switch between the hangar's screens and the league screen.
/// </summary>
public class HangarNavigationBehaviour : MonoBehaviour
{
    public void OpenMain()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
    }

    public void OpenCards()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarCards);
    }

    public void OpenCars()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarCars);
    }

    public void OpenLeague()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.League);
    }
}
