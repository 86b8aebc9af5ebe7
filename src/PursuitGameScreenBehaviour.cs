/*
 * Shows the pursuit game screen's root during waves and hides it while a dark announcer is on
 * screen. A dark announcer is tracked through its destroy event, and when it is destroyed the root
 * goes back to the current wave flag. A newer announcer replaces the tracked one. DestroyListeners
 * also unsubscribes from any announcer still tracked.
 */
using Entitas;
using UnityEngine;

public class PursuitGameScreenBehaviour : MonoBehaviour, IEventListener, IPursuitAnyWaveNumberListener,
    IAnyAnnouncerListener
{
    [SerializeField] private GameObject root;

    private PursuitContext pursuitContext;
    private PursuitEntity pursuitListener;

    private UiContext uiContext;
    private UiEntity uiListener;

    /// <summary>
    /// Current dark announcer, or null; while it is set, wave number changes keep the root hidden.
    /// </summary>
    private UiEntity activeDarkAnnouncer;

    private void Awake()
    {
        pursuitContext = Contexts.sharedInstance.pursuit;
        uiContext = Contexts.sharedInstance.ui;
    }

    private void OnEnable()
    {
        root.SetActive(pursuitContext.isWave);
    }

    public void CreateListeners(IEntity entity)
    {
        pursuitListener = pursuitContext.CreateEntity();
        pursuitListener.AddPursuitAnyWaveNumberListener(this);

        uiListener = uiContext.CreateEntity();
        uiListener.AddAnyAnnouncerListener(this);
    }

    public void DestroyListeners()
    {
        pursuitListener.Destroy();
        uiListener.Destroy();

        if (activeDarkAnnouncer != null)
        {
            activeDarkAnnouncer.OnDestroyEntity -= ActiveDarkAnnouncer_OnDestroyEntity;
            activeDarkAnnouncer = null;
        }
    }

    public void OnAnyWaveNumber(PursuitEntity entity, int value)
    {
        root.SetActive(activeDarkAnnouncer == null);
    }

    public void OnAnyAnnouncer(UiEntity entity, AnnouncerType type)
    {
        // Any new announcer replaces the tracked one; a non-dark announcer clears it without
        // changing the root.
        if (activeDarkAnnouncer != null)
        {
            activeDarkAnnouncer.OnDestroyEntity -= ActiveDarkAnnouncer_OnDestroyEntity;
            activeDarkAnnouncer = null;
        }

        if (entity.isDark)
        {
            activeDarkAnnouncer = entity;
            activeDarkAnnouncer.OnDestroyEntity += ActiveDarkAnnouncer_OnDestroyEntity;

            root.SetActive(false);
        }
    }

    private void ActiveDarkAnnouncer_OnDestroyEntity(IEntity entity)
    {
        // Unsubscribing from the destroyed entity and clearing the field drops every reference to
        // it.
        entity.OnDestroyEntity -= ActiveDarkAnnouncer_OnDestroyEntity;
        activeDarkAnnouncer = null;

        root.SetActive(pursuitContext.isWave);
    }
}
