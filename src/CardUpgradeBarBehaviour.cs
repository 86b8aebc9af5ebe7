/*
 * Animates one or more slider bars and count labels toward a card's quantity whenever it changes,
 * and toggles objects by whether the quantity has reached its maximum. The animated number lives
 * in currentValue. OnQuantity tweens it from wherever it is to the new value, and SetValue redraws
 * bars, labels and state objects from it on each tween update.
 */
using DG.Tweening;
using Entitas;
using Sirenix.OdinInspector;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CardUpgradeBarBehaviour : SerializedMonoBehaviour, IEventListener, ICardQuantityListener
{
    [SerializeField, Range(0f, 5f)]
    private float duration = 0.25f;

    [SerializeField]
    private Dictionary<CardQuantityState, List<StateDependentObject>> stateDependentObjectsDictionary;

    [SerializeField]
    private List<UpgradeBar> upgradeBars;

    protected CardEntity cardEntity;
    protected float currentValue;
    protected Tweener valueTween;

    private void OnDisable()
    {
        // Snaps the shown value to the real quantity before the tween is killed, so a bar disabled
        // mid-animation is redrawn at its final value.
        if (cardEntity != null && cardEntity.hasQuantity)
        {
            currentValue = cardEntity.quantity.value;
            SetValue(cardEntity.quantity.maxValue);
        }

        if (valueTween != null)
        {
            valueTween.Kill();
        }
    }

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddCardQuantityListener(this);

        if (cardEntity.hasQuantity)
        {
            // Setting currentValue first makes the first tween start at the target, so the initial
            // draw does not animate up from zero.
            currentValue = cardEntity.quantity.value;
            OnQuantity(cardEntity, (int)currentValue, cardEntity.quantity.maxValue);
        }
    }

    public void DestroyListeners()
    {
        if (cardEntity.hasCardQuantityListener)
        {
            cardEntity.RemoveCardQuantityListener(this, true);
        }
    }

    public void OnQuantity(CardEntity entity, int value, int maxValue)
    {
        foreach (UpgradeBar upgradeBar in upgradeBars)
        {
            upgradeBar.bar.maxValue = maxValue;
        }

        if (valueTween != null)
        {
            // Killing the running tween lets a new change start from the partly animated value
            // instead of jumping.
            valueTween.Kill();
        }

        valueTween = DOTween.To(() => currentValue, x => currentValue = x, value, duration)
            .OnUpdate(() => SetValue(maxValue))
            .OnComplete(() => valueTween = null);
    }

    private void SetValue(int maxValue)
    {
        CardQuantityState state = currentValue < maxValue ? CardQuantityState.Regular : CardQuantityState.Upgrade;
        foreach (UpgradeBar upgradeBar in upgradeBars)
        {
            upgradeBar.bar.value = currentValue;
            // The count truncates the animated float, so 4.7 of 10 shows as "4/10".
            upgradeBar.count.text = $"{(int)currentValue}/{maxValue}";
        }

        if (stateDependentObjectsDictionary.TryGetValue(state, out List<StateDependentObject> list))
        {
            foreach (StateDependentObject stateDependentObject in list)
            {
                stateDependentObject.gameObject.SetActive(stateDependentObject.isActive);
            }
        }
    }

    private enum CardQuantityState
    {
        Regular,
        Upgrade
    }

    private struct StateDependentObject
    {
        public GameObject gameObject;
        public bool isActive;
    }

    private struct UpgradeBar
    {
        public Slider bar;
        public TextMeshProUGUI count;
    }
}
