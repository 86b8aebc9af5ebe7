/*
 * Base for the character emotion clips. It holds the Spine skeleton, the ECS contexts and the
 * character's car, and each subclass pairs CreateListeners with DestroyListeners.
 */
using Spine.Unity;
using UnityEngine;

public abstract class BaseCharacterAnimationClip
{
    protected readonly SkeletonAnimation animation;
    protected readonly Contexts contexts;
    protected readonly CarEntity characterCar;


    public BaseCharacterAnimationClip(SkeletonAnimation animation, Contexts contexts, CarEntity characterCar)
    {
        this.animation = animation;
        this.contexts = contexts;
        this.characterCar = characterCar;
    }

    public abstract void CreateListeners();
    /// <summary>
    /// Must undo whatever CreateListeners registered.
    /// </summary>
    public abstract void DestroyListeners();
}
