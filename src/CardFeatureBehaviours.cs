/*
 * UI pieces for one card feature. The icon and name pieces listen on the feature's own entity for
 * Any feature events and filter them down to that entity. The next-value and values pieces are
 * created with a feature entity but listen on the card that handles it. They combine the handler's
 * level and quantity with the feature's per-level value list, draw once at registration, and use
 * the level as a 1-based index, so the level must be at least 1.
 */
using Entitas;
using Sirenix.OdinInspector;
using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CardFeatureIconBehaviour : MonoBehaviour, IEventListener, IAnyCardFeatureListener
{
    [SerializeField]
    private Image icon;

    private CardEntity cardEntity;

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddAnyCardFeatureListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveAnyCardFeatureListener(this, true);
    }

    public void OnAnyCardFeature(CardEntity entity, CardFeatureInfo info, CardEntity handler)
    {
        // Any feature events arrive for every card, so only those for this entity change the icon.
        if (!cardEntity.Equals(entity))
        {
            return;
        }

        CardFeatureData cardFeatureData = Data.Cards.GetCardFeatureData(info.type);
        icon.sprite = cardFeatureData.icon;
    }
}

public class CardFeatureNameBehaviour : MonoBehaviour, IEventListener, IAnyCardFeatureListener
{
    [SerializeField]
    private TextMeshProUGUI cardFeatureName;

    private CardEntity cardEntity;

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddAnyCardFeatureListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveAnyCardFeatureListener(this, true);
    }

    public void OnAnyCardFeature(CardEntity entity, CardFeatureInfo info, CardEntity handler)
    {
        if (!cardEntity.Equals(entity))
        {
            return;
        }

        CardFeatureData cardFeatureData = Data.Cards.GetCardFeatureData(info.type);
        cardFeatureName.text = cardFeatureData.name;
    }
}

public class CardFeatureNextValueBehaviour : SerializedMonoBehaviour, IEventListener, ICardQuantityListener
{
    [SerializeField]
    private Dictionary<CardQuantityState, List<StateDependentObject>> stateDependentObjectsDictionary;

    private CardEntity featureEntity;
    private CardEntity cardEntity;

    public void CreateListeners(IEntity entity)
    {
        featureEntity = (CardEntity)entity;
        // Quantity changes come from the handler card, not from the feature entity passed in, so
        // the listener is added there and later removed from there.
        cardEntity = featureEntity.cardFeature.handler;
        cardEntity.AddCardQuantityListener(this);
        OnQuantity(cardEntity, cardEntity.quantity.value, cardEntity.quantity.maxValue);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardQuantityListener(this, true);
    }

    public void OnQuantity(CardEntity entity, int value, int maxValue)
    {
        CardFeatureInfo info = featureEntity.cardFeature.info;
        CardFeatureValue current = info.values[entity.level.value - 1];
        // The next index is the level clamped to the last entry. With three values at level 3,
        // current is index 2 and next clamps to 2 as well, so both match.
        CardFeatureValue next = info.values[Mathf.Clamp(entity.level.value, 0, info.values.Count - 1)];

        // When the next entry equals the current one in both quantity and value, there is no
        // upgrade to preview and every listed object is switched off.
        bool isEqualToCurrent = current.quantity.Equals(next.quantity) && current.value.Equals(next.value);
        // A quantity at or above the maximum selects Upgrade, so 10 of 10 is Upgrade while 7 of 10
        // stays Regular.
        CardQuantityState state = value < maxValue ? CardQuantityState.Regular : CardQuantityState.Upgrade;

        if (stateDependentObjectsDictionary.TryGetValue(state, out List<StateDependentObject> list))
        {
            foreach (StateDependentObject stateDependentObject in list)
            {
                // An object shows only when the next value differs and its entry is marked active;
                // states missing from the dictionary leave objects untouched.
                stateDependentObject.gameObject.SetActive(isEqualToCurrent == false && stateDependentObject.isActive);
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
}

public class CardFeatureValuesBehaviour : SerializedMonoBehaviour, IEventListener, ICardLevelListener
{
    [SerializeField]
    private TextMeshProUGUI current;

    [SerializeField]
    private TextMeshProUGUI next;

    private CardEntity featureEntity;
    private CardEntity cardEntity;

    public void CreateListeners(IEntity entity)
    {
        featureEntity = (CardEntity)entity;
        cardEntity = featureEntity.cardFeature.handler;
        cardEntity.AddCardLevelListener(this);
        OnLevel(cardEntity, cardEntity.level.value);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardLevelListener(this, true);
    }

    public void OnLevel(CardEntity entity, int level)
    {
        CardFeatureInfo info = featureEntity.cardFeature.info;
        CardFeatureData featureData = Data.Cards.GetCardFeatureData(info.type);

        CardFeatureValue currentValue = info.values[level - 1];

        // Uses the same clamp as the next-value piece, so at the last level both labels show the
        // final entry.
        int valuesIndex = Mathf.Clamp(level, 0, info.values.Count - 1);
        CardFeatureValue nextValue = info.values[valuesIndex];

        UpdateValue(currentValue, current, featureData.unit);
        UpdateValue(nextValue, next, featureData.unit);
    }

    private void UpdateValue(CardFeatureValue value, TextMeshProUGUI label, string unit)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // A quantity is only prefixed when it is positive: quantity 3, value 10 and unit "%" give
        // "3 x 10 %", while quantity 0 gives "10 %".
        if (value.quantity > 0)
        {
            stringBuilder.AppendFormat("{0} x ", value.quantity);
        }

        stringBuilder.AppendFormat("{0} {1}", value.value, unit);

        label.text = stringBuilder.ToString();
    }
}
