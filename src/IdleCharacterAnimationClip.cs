/*
 * Keeps the character's idle loop varied: whenever one of three idle animations completes, a
 * weighted pick chooses the next one to loop. The class is its own IWeightProvider.
 * ProbabilityCalculator reads the weights 3, 1 and 1 through Count and GetWeightAtIdx, and the
 * returned index selects from variationClips in the same order.
 */
using System.Linq;
using Spine;
using Spine.Unity;
using UnityEngine;
using Animation = Spine.Animation;
using AnimationState = Spine.AnimationState;

public class IdleCharacterAnimationClip : BaseCharacterAnimationClip, IWeightProvider
{
    private readonly Animation[] variationClips;
    private readonly int[] variationWeights;


    public IdleCharacterAnimationClip(SkeletonAnimation animation, Contexts contexts, CarEntity characterCar) : base(animation,contexts,characterCar)
    {
        variationClips = new Animation[]{animation.skeleton.data.FindAnimation("car_idle"),
                                         animation.skeleton.data.FindAnimation("car_idle_woohoo"),
                                         animation.skeleton.data.FindAnimation("car_idle_foolish")};
        variationWeights = new [] { 3, 1, 1 };
    }


    public override void CreateListeners()
    {
        // Subscribed to the Spine state's Complete event. DestroyListeners must unsubscribe this
        // same handler.
        animation.AnimationState.Complete += AnimationState_OnComplete;
    }


    public override void DestroyListeners()
    {
        animation.AnimationState.Complete -= AnimationState_OnComplete;
    }


    public int Count() => variationWeights.Length;


    public int GetWeightAtIdx(int idx) => variationWeights[idx];
    private void AnimationState_OnComplete(TrackEntry trackEntry)
    {
        // Completions of emotion clips are ignored here. The car_idle they queue rejoins this
        // cycle when it completes.
        if (!variationClips.Contains(trackEntry.animation))
        {
            return;
        }
        
        var index = ProbabilityCalculator.GetChoiceIndexWithWeights(this);
        animation.State.SetAnimation(0, variationClips[index], true);
    }
}
