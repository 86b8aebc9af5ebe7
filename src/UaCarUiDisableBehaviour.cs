/*
 * Toggles a root object off while the car UI is disabled in the settings entity and back on when
 * that flag is removed. OnEnable sets the root from the current flag and registers for the
 * opposite change. Each handler then swaps to the other listener, and OnDisable drops whichever
 * one is registered.
 */
using UnityEngine;

public class UaCarUiDisableBehaviour : MonoBehaviour, ICarUiDisabledListener, ICarUiDisabledRemovedListener
{
    [SerializeField] GameObject disableRoot;

    UaContext uaContext;

    void Awake()
    {
        uaContext = Contexts.sharedInstance.ua;
    }

    void OnEnable()
    {
        disableRoot.SetActive(!uaContext.uaSettingsEntity.isCarUiDisabled);
        if (uaContext.uaSettingsEntity.isCarUiDisabled)
            uaContext.uaSettingsEntity.AddCarUiDisabledRemovedListener(this);
        else
            uaContext.uaSettingsEntity.AddCarUiDisabledListener(this);
    }

    void OnDisable()
    {
        if (uaContext.uaSettingsEntity.hasCarUiDisabledListener)
            uaContext.uaSettingsEntity.RemoveCarUiDisabledListener(this);
        if (uaContext.uaSettingsEntity.hasCarUiDisabledRemovedListener)
            uaContext.uaSettingsEntity.RemoveCarUiDisabledRemovedListener(this);
    }

    /// <summary>
    /// Removes this listener before adding the other one, so while the root is hidden only the
    /// re-enable listener stays registered.
    /// </summary>
    public void OnCarUiDisabled(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveCarUiDisabledListener(this);
        disableRoot.SetActive(false);
        uaContext.uaSettingsEntity.AddCarUiDisabledRemovedListener(this);
    }

    public void OnCarUiDisabledRemoved(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveCarUiDisabledRemovedListener(this);
        disableRoot.SetActive(true);
        uaContext.uaSettingsEntity.AddCarUiDisabledListener(this);
    }
}
