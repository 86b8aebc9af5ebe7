/*
 * Plays the hangar launch sequence for the car in a slot. Launch marks the selected slot as
 * launched, and OnAnyLaunched then plays the car's jump followed by its disappear or idle
 * animation, plays the character's jump and blocks user touches. Spine events from the character
 * drive the rest: jump start moves the character toward jumpTransform, and jump end parents it
 * there and schedules the Start game state after a delay, with an engine sound. When the car's
 * disappear animation starts, a pooled wheel-dust effect spawns, which goes back to the pool when
 * the behaviour is disabled.
 */
using Sirenix.OdinInspector;
using DG.Tweening;
using Entitas;
using Spine;
using Spine.Unity;
using UnityEngine;

public class SlotCarLaunchedBehaviour : MonoBehaviour, IEventListener, IAnyLaunchedListener
{
    /// <summary>
    /// Seconds between the jump end and the car_start sound.
    /// </summary>
    private const float START_CAR_SOUND_DELAY = 1f;

    [SerializeField] private Transform jumpTransform;
    [BoxGroup("Car")] [SerializeField] private SkeletonAnimation car;
    [BoxGroup("Car")] [SerializeField] private AnimationReferenceAsset carJump;
    [BoxGroup("Car")] [SerializeField] private AnimationReferenceAsset carIdle;
    [BoxGroup("Car")] [SerializeField] private AnimationReferenceAsset carDisappear;
    [BoxGroup("Car")] [SerializeField] [Required] private Transform wheelDustVfxRoot;
    [BoxGroup("Character")] [SerializeField] private SkeletonAnimation character;
    [BoxGroup("Character")] [SerializeField] private AnimationReferenceAsset characterJump;
    [BoxGroup("Character")] [SerializeField] private AnimationReferenceAsset characterIdle;
    [BoxGroup("Character")] [SpineEvent(dataField: "character")] [SerializeField] private string jumpStartEventName;
    [BoxGroup("Character")] [SpineEvent(dataField: "character")] [SerializeField] private string jumpEndEventName;
    /// <summary>
    /// Seconds the character takes to reach jumpTransform's x after the jump-start event.
    /// </summary>
    [SerializeField] [Range(0f, 1f)] private float jumpTime = 0.33f;
    /// <summary>
    /// Seconds from the jump end until the delayed Start state fires.
    /// </summary>
    [SerializeField] [Range(0f, 5f)] private float delayBeforeStart = 2f;

    private CarEntity carEntity;
    private EventData jumpStartEventData;
    private EventData jumpEndEventData;
    /// <summary>
    /// True once this behaviour has turned on touch blocking, so DestroyListeners only clears a
    /// block that OnAnyLaunched set.
    /// </summary>
    private bool isBlockingTouches = false;
    private GameObject wheelDustVfx;

    /// <summary>
    /// Each event is looked up by name once, on first use, and then compared by reference in the
    /// event handler.
    /// </summary>
    private EventData JumpStartEventData
    {
        get
        {
            if (jumpStartEventData == null)
            {
                jumpStartEventData = character.Skeleton.Data.FindEvent(jumpStartEventName);
            }

            return jumpStartEventData;
        }
    }

    private EventData JumpEndEventData
    {
        get
        {
            if (jumpEndEventData == null)
            {
                jumpEndEventData = character.Skeleton.Data.FindEvent(jumpEndEventName);
            }

            return jumpEndEventData;
        }
    }

    private void OnDisable()
    {
        // Returning the effect on disable lets a later disappear animation spawn a fresh one.
        if (wheelDustVfx != null)
        {
            ObjectPoolHelper.ReturnToPool(wheelDustVfx);
            wheelDustVfx = null;
        }
    }

    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity) entity;

        // The launched listener sits on the slot entity this car is handled by, not on the car
        // itself.
        carEntity.slotHandler.handler.AddAnyLaunchedListener(this);

        character.State.Event += Character_AnimationState_Event;
        car.State.Start += Car_AnimationState_Start;

        isBlockingTouches = false;
    }

    public void DestroyListeners()
    {
        carEntity.slotHandler.handler.RemoveAnyLaunchedListener(this);
        character.State.Event -= Character_AnimationState_Event;
        car.State.Start -= Car_AnimationState_Start;

        if (isBlockingTouches)
        {
            // Flagging the block-touch entity as destroyed lifts the touch block that a launch
            // left in place.
            Contexts.sharedInstance.ui.blockUserTouchEntity.isDestroyed = true;
            isBlockingTouches = false;
        }
    }

    /// <summary>
    /// The launch button's target: launches a default race with this car's slot when it is the
    /// selected one, unless touches are blocked (a launch is on its way).
    /// </summary>
    public void Launch()
    {
        SlotEntity slotEntity = carEntity.slotHandler.handler;

        // Only the selected slot launches, and a second tap while touches are blocked is ignored.
        if (!slotEntity.isSelected || Contexts.sharedInstance.ui.isBlockUserTouch) return;

        Contexts.sharedInstance.game.ReplaceGameMode(GameMode.Default);
        slotEntity.isLaunched = true;
    }

    public void OnAnyLaunched(SlotEntity entity)
    {
        if (carEntity.slotHandler.handler != entity) return;

        // Track 0 plays the jump once, then queues the disappear animation if one is assigned, or
        // a looping idle if not, right after it.
        car.AnimationState.SetAnimation(0, carJump, false);
        if (carDisappear != null)
            car.AnimationState.AddAnimation(0, carDisappear, false, 0);
        else
            car.AnimationState.AddAnimation(0, carIdle, true, 0);

        character.AnimationState.SetAnimation(0, characterJump, false);
        character.AnimationState.AddAnimation(0, characterIdle, true, 0);

        // With touches blocked, further Launch calls return early.
        Contexts.sharedInstance.ui.isBlockUserTouch = true;
        isBlockingTouches = true;
    }

    private void Character_AnimationState_Event(TrackEntry trackEntry, Spine.Event e)
    {
        if (e.Data == JumpStartEventData)
        {
            // Only the x position is tweened; y and z stay as they are.
            character.transform.DOMoveX(jumpTransform.position.x, jumpTime);
        }

        if (e.Data == JumpEndEventData)
        {
            // Reparenting under jumpTransform with zero offset and unit scale makes the character
            // follow that transform from now on.
            character.transform.parent = jumpTransform;
            character.transform.localPosition = Vector3.zero;
            character.transform.localScale = Vector3.one;

            Contexts.sharedInstance.game.ReplaceDelayedState(GameState.Start);
            Contexts.sharedInstance.game.delayedStateEntity.ReplaceTimeRemaining(delayBeforeStart);
            Services.sharedInstance.SoundService.PlaySoundWithDelay("car_start", START_CAR_SOUND_DELAY);
        }
    }

    private void Car_AnimationState_Start(TrackEntry trackEntry)
    {
        // Checking wheelDustVfx for null keeps a repeated start of the disappear animation from
        // spawning a second effect.
        if (carDisappear != null && trackEntry.Animation == carDisappear.Animation && wheelDustVfx == null)
        {
            GameObject prefab = Resources.Load<GameObject>(Data.Assets.carVfx[CarVfxType.HangarWheelDust]);
            wheelDustVfx = PoolManager.Instance.PoolForObject(prefab).Pop();

            wheelDustVfx.transform.SetParent(wheelDustVfxRoot, false);
            wheelDustVfx.transform.localPosition = Vector3.zero;
            wheelDustVfx.transform.localRotation = Quaternion.identity;
            wheelDustVfx.transform.localScale = Vector3.one;
        }
    }
}
