/*
 * Drives one Spine skeleton through nine clips, each reacting to one kind of game event for the
 * given car. CreateListeners builds the clips and starts each one's listeners, and
 * DestroyListeners stops them. DestroyListeners depends on CreateListeners having run first,
 * because the clip array is created there.
 */
using Entitas;
using Sirenix.OdinInspector;
using Spine.Unity;
using UnityEngine;

public class CharacterAnimationBehaviour : MonoBehaviour, IEventListener
{
    /// <summary>
    /// This is the Spine track the car animations play on. A clip that calls SetAnimation on it
    /// replaces whatever animation another clip left there.
    /// </summary>
    public const int TRACK_CAR = 0;

#pragma warning disable // Assigned in prefab
    [SerializeField, Required] SkeletonAnimation skeletonAnimation;
#pragma warning restore

    BaseCharacterAnimationClip[] clips;

    public void CreateListeners(IEntity entity)
    {
        CarEntity carEntity = (CarEntity)entity;
        Contexts contexts = Contexts.sharedInstance;
        Services services = Services.sharedInstance;

        // All the clips share the same skeleton and the same car, and only the bump clip also
        // takes the time service.
        clips = new BaseCharacterAnimationClip[]
        {
            new ShotCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new PlaceCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new TimeToStartCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new DangerCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new AbilityBlockedCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new AbilitySuccessCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new BumpCharacterAnimationClip(skeletonAnimation, contexts, carEntity, services.TimeService),
            new IdleCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
            new DamagedCharacterAnimationClip(skeletonAnimation, contexts, carEntity),
        };

        for (int i = 0; i < clips.Length; ++i)
        {
            clips[i].CreateListeners();
        }
    }

    public void DestroyListeners()
    {
        for (int i = 0; i < clips.Length; ++i)
        {
            clips[i].DestroyListeners();
        }
    }
}
