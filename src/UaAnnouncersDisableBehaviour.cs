/*
 * Shows a root object while announcers are enabled in the settings entity and hides it while they
 * are disabled. At any moment it listens only for the transition that can come next. OnEnable
 * picks the listener from the current flag, and each handler removes its own listener, updates the
 * root, then adds the opposite one. OnDisable removes whichever listener is present.
 */
using UnityEngine;

public class UaAnnouncersDisableBehaviour : MonoBehaviour, IAnnouncersDisabledListener, IAnnouncersDisabledRemovedListener
{
    [SerializeField] GameObject disableRoot;

    UaContext uaContext;

    void Awake()
    {
        uaContext = Contexts.sharedInstance.ua;
    }

    void OnEnable()
    {
        // Matches the root to the current flag first, because the listeners report only later
        // changes.
        disableRoot.SetActive(!uaContext.uaSettingsEntity.isAnnouncersDisabled);
        if (uaContext.uaSettingsEntity.isAnnouncersDisabled)
            uaContext.uaSettingsEntity.AddAnnouncersDisabledRemovedListener(this);
        else
            uaContext.uaSettingsEntity.AddAnnouncersDisabledListener(this);
    }

    void OnDisable()
    {
        if (uaContext.uaSettingsEntity.hasAnnouncersDisabledListener)
            uaContext.uaSettingsEntity.RemoveAnnouncersDisabledListener(this);
        if (uaContext.uaSettingsEntity.hasAnnouncersDisabledRemovedListener)
            uaContext.uaSettingsEntity.RemoveAnnouncersDisabledRemovedListener(this);
    }

    public void OnAnnouncersDisabled(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveAnnouncersDisabledListener(this);
        disableRoot.SetActive(false);
        uaContext.uaSettingsEntity.AddAnnouncersDisabledRemovedListener(this);
    }

    public void OnAnnouncersDisabledRemoved(UaEntity entity)
    {
        uaContext.uaSettingsEntity.RemoveAnnouncersDisabledRemovedListener(this);
        disableRoot.SetActive(true);
        uaContext.uaSettingsEntity.AddAnnouncersDisabledListener(this);
    }
}
