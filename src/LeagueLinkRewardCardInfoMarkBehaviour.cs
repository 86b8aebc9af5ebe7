using UnityEngine;

/// <summary>
/// Declares Unity Start and Update messages with empty bodies, so the component runs no logic of
/// its own.
/// </summary>
public class LeagueLinkRewardCardInfoMarkBehaviour : MonoBehaviour {

    private void Start()
    {
        
    }

    private void Update()
    {
        
    }
}
