/*
 * Spawns one emitter entity per emitter type needed by this car's cards, and destroys it once no
 * remaining card needs that type. The car's CarEmitters component maps emitter types to emitter
 * entities. OnAnyCard adds to that map. OnAnyCardRemoved prunes both it and the car's CarCards map
 * in place.
 */
using Entitas;
using Sirenix.OdinInspector;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CarEmittersBehaviour : SerializedMonoBehaviour, IEventListener, ICardAnyCardListener,
    ICardAnyCardRemovedListener
{
    [SerializeField] private Dictionary<EmitterType, Transform> emitterRoots;


    private CarEntity carEntity;
    private CardEntity cardListener;


    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity) entity;

        cardListener = Contexts.sharedInstance.card.CreateEntity();
        cardListener.AddCardAnyCardListener(this);
        cardListener.AddCardAnyCardRemovedListener(this);
    }


    public void DestroyListeners()
    {
        cardListener.Destroy();
    }


    public void OnAnyCard(CardEntity card, CardType type)
    {
        // A card of the hangar's screens has no handler: it is no car's.
        CarEntity handler = card.hasHandler ? card.handler.value : null;

        if (carEntity != handler || type == CardType.None)
        {
            return;
        }

        // A missing component yields a fresh map, which ReplaceCarEmitters below then sets on the
        // car.
        var emitters = handler.hasCarEmitters ? handler.carEmitters.value : new Dictionary<EmitterType, EmitterEntity>();
        
        CardData data = Data.Cards.GetCardData(type);
        // One emitter per type: a second card with the same emitter type reuses the existing
        // emitter.
        if (emitters.ContainsKey(data.emitterType))
        {
            return;
        }

        AssetPaths paths = Data.Assets;
        EmitterEntity emitter = Contexts.sharedInstance.emitter.CreateEntity();
        emitter.AddEmitter(data.emitterType);
        emitter.AddHandler(handler);
        // The asset path is looked up by the car's type and then by the emitter type, so both keys
        // must exist.
        emitter.AddAsset(paths.cars[handler.car.type].emitters[data.emitterType]);
        emitter.AddParent(emitterRoots[data.emitterType], false);

        emitters.Add(data.emitterType, emitter);
        handler.ReplaceCarEmitters(emitters);
    }


    public void OnAnyCardRemoved(CardEntity card)
    {
        // Only cards in this car's CarCards map matter. The removed card's entry is deleted from
        // that map in place.
        var cards = carEntity.hasCarCards ? carEntity.carCards.value : new Dictionary<CardType, CardEntity>();
        if (!cards.ContainsValue(card))
        {
            return;
        }

        var pair = cards.FirstOrDefault(x => x.Value == card);
        CardType type = pair.Key;

        cards.Remove(type);
        
        var emitters = carEntity.hasCarEmitters ? carEntity.carEmitters.value : new Dictionary<EmitterType, EmitterEntity>();
        // Keys are copied with ToList so entries can be removed inside the loop. Example: two
        // cards share an emitter type, and removing one leaves the other, so that emitter stays.
        foreach (var emitter in emitters.Keys.ToList())
        {
            var emitterCard = cards.FirstOrDefault(x => Data.Cards.GetCardData(x.Value.card.type).emitterType == emitters[emitter].emitter.type).Value;
            if (emitterCard == null)
            {
                // The emitter is flagged destroyed and dropped from the map directly, without
                // replacing the component.
                emitters[emitter].isDestroyed = true;
                emitters.Remove(emitter);
            }
        }
    }
}
