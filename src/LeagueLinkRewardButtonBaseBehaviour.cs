/*
 * Base class for league reward buttons. A press first asks the subclass whether a claim is
 * allowed. Only then does it spawn the claim effect, let the subclass grant the reward, log an
 * analytics event and play a light vibration.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class LeagueLinkRewardButtonBaseBehaviour : MonoBehaviour
{
	[SerializeField] private GameObject claimVfx;
	[SerializeField] private GameObject claimVfxRoot;
	
	public void ClaimButtonPressed()
	{
		if (CanClaim())
		{
			Instantiate(claimVfx, claimVfxRoot.transform);
			ClaimReward();
			Services.sharedInstance.AnalyticsService.CreateFirebaseEvent("milestone_button", null); 
			Services.sharedInstance.VibrationService.CreateVibrationEntity(VibrationType.ImpactLight);
		}
	}
	
	protected abstract bool CanClaim();
	
	protected abstract void ClaimReward();
}
