/*
 * Animates a shock target marker with an endless idle spin and plays a sound each time its bound
 * ability picks a target, adding a shrinking burst when that target is the player's car. The
 * target event is an any-entity event, so OnAnyTarget first ignores abilities other than the one
 * bound in CreateListeners.
 */
using DG.Tweening;
using UnityEngine;

public class ShockTargetBehaviour : MonoBehaviour, IEventListener, IAbilityAnyTargetListener
{
    [SerializeField] Transform mainRoot;
    [SerializeField] Transform playerScaleRoot;

    Tween idleTween;
    Tween playerTargetTween;
    
    AbilityEntity empEntity;

    void Awake()
    {
        // Loops forever: shrink to 0.8, then back to 1, over one second each, adding -180 degrees
        // of local z per step, so one cycle is a full turn.
        idleTween = DOTween.Sequence()
            .Append(mainRoot.DOScale(0.8f, 1f))
            .Join(mainRoot.DORotate(new Vector3(0, 0, -180), 1f, RotateMode.LocalAxisAdd).SetEase(Ease.Linear))
            .Append(mainRoot.DOScale(1f, 1f))
            .Join(mainRoot.DORotate(new Vector3(0, 0, -180), 1f, RotateMode.LocalAxisAdd).SetEase(Ease.Linear))
            .SetLoops(-1);
    }
    
    void OnDestroy()
    {
        if (playerTargetTween != null)
        {
            playerTargetTween.Kill();
            playerTargetTween = null;
        }

        idleTween.Kill();
    }

    public void CreateListeners(Entitas.IEntity entity)
    {
        empEntity = (AbilityEntity)entity;
        empEntity.AddAbilityAnyTargetListener(this);
    }

    public void DestroyListeners()
    {
        empEntity.RemoveAbilityAnyTargetListener(this);
    }

    public void OnAnyTarget(AbilityEntity entity, CarEntity target)
    {
        if (empEntity != entity)
            return;
        
        if (playerTargetTween != null)
        {
            playerTargetTween.Kill();
        }
        
        playerScaleRoot.localScale = Vector3.one;

        if (target.isPlayer)
        {
            // From() runs the scale from 3.5 down to the unit scale just set.
            playerTargetTween = playerScaleRoot.DOScale(3.5f, 1f).From().OnComplete(() => playerTargetTween = null);
        }

        Services.sharedInstance.SoundService.PlaySound("shock_set_target");
    }
}
