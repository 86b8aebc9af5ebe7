/*
 * Hides the hangar left UI by setting a CanvasGroup's alpha to 0 while the settings flag is set,
 * and restores it to 1 when the flag is removed. The listener registered always matches the next
 * possible change: OnEnable chooses it, each handler swaps it, and OnDisable removes whichever
 * exists.
 */
using UnityEngine;

public class UaHangarLeftUiDisableBehaviour : MonoBehaviour, IHangarLeftUiDisabledListener, IHangarLeftUiDisabledRemovedListener
{
    [SerializeField] CanvasGroup disableRoot;

    UaContext uaContext;

    void Awake()
    {
        uaContext = Contexts.sharedInstance.ua;
    }

    void OnEnable()
    {
        // Alpha changes visibility only; the object stays active, and its raycast and interaction
        // settings are left as they are.
        disableRoot.alpha = uaContext.uaSettingsEntity.isHangarLeftUiDisabled ? 0 : 1;
        if (uaContext.uaSettingsEntity.isHangarLeftUiDisabled)
            uaContext.uaSettingsEntity.AddHangarLeftUiDisabledRemovedListener(this);
        else
            uaContext.uaSettingsEntity.AddHangarLeftUiDisabledListener(this);
    }

    void OnDisable()
    {
        if (uaContext.uaSettingsEntity.hasHangarLeftUiDisabledListener)
            uaContext.uaSettingsEntity.RemoveHangarLeftUiDisabledListener(this);
        if (uaContext.uaSettingsEntity.hasHangarLeftUiDisabledRemovedListener)
            uaContext.uaSettingsEntity.RemoveHangarLeftUiDisabledRemovedListener(this);
    }

    public void OnHangarLeftUiDisabled(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveHangarLeftUiDisabledListener(this);
        disableRoot.alpha = 0;
        uaContext.uaSettingsEntity.AddHangarLeftUiDisabledRemovedListener(this);
    }

    public void OnHangarLeftUiDisabledRemoved(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveHangarLeftUiDisabledRemovedListener(this);
        disableRoot.alpha = 1;
        uaContext.uaSettingsEntity.AddHangarLeftUiDisabledListener(this);
    }
}
