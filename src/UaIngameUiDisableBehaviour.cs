/*
 * Fades the in-game UI to alpha 0 while the settings entity carries the in-game UI disabled flag,
 * and back to 1 once the flag is removed. OnEnable applies the current state and waits for the
 * opposite change. Each handler flips the alpha and swaps listeners, and OnDisable removes
 * whichever listener remains.
 */
using UnityEngine;

public class UaIngameUiDisableBehaviour : MonoBehaviour, IIngameUiDisabledListener, IIngameUiDisabledRemovedListener
{
    [SerializeField] CanvasGroup disableRoot;

    UaContext uaContext;

    void Awake()
    {
        uaContext = Contexts.sharedInstance.ua;
    }

    void OnEnable()
    {
        disableRoot.alpha = uaContext.uaSettingsEntity.isIngameUiDisabled ? 0 : 1;
        if (uaContext.uaSettingsEntity.isIngameUiDisabled)
            uaContext.uaSettingsEntity.AddIngameUiDisabledRemovedListener(this);
        else
            uaContext.uaSettingsEntity.AddIngameUiDisabledListener(this);
    }

    void OnDisable()
    {
        if (uaContext.uaSettingsEntity.hasIngameUiDisabledListener)
            uaContext.uaSettingsEntity.RemoveIngameUiDisabledListener(this);
        if (uaContext.uaSettingsEntity.hasIngameUiDisabledRemovedListener)
            uaContext.uaSettingsEntity.RemoveIngameUiDisabledRemovedListener(this);
    }

    public void OnIngameUiDisabled(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveIngameUiDisabledListener(this);
        // The CanvasGroup stays active at alpha 0, so only the visible state changes here.
        disableRoot.alpha = 0;
        uaContext.uaSettingsEntity.AddIngameUiDisabledRemovedListener(this);
    }

    public void OnIngameUiDisabledRemoved(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveIngameUiDisabledRemovedListener(this);
        disableRoot.alpha = 1;
        uaContext.uaSettingsEntity.AddIngameUiDisabledListener(this);
    }
}
