/*
 * Spawns pooled finish fire effects, one per configured path and root, when the player's result
 * entity shows place 1 with a result type other than AllBotsDestroyed. Awake builds a live group
 * of entities carrying race result, player and place. OnEnable spawns at once if such an entity
 * already exists and otherwise subscribes to the group's entity-added event. OnDisable
 * unsubscribes and returns every spawned object to the pool.
 */
using System.Collections.Generic;
using Entitas;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Serialization;

public class FinishVfxHandler : MonoBehaviour
{
    [FormerlySerializedAs("finishFireRoots")]
    [ListDrawerSettings(DraggableItems = false, Expanded = true)]
    [SerializeField] VfxPathWithRoot[] finishFires;

    IGroup<GameEntity> playerFinishDataGroup;
    List<GameObject> vfxs;

    void Awake()
    {
        vfxs = new List<GameObject>();
        playerFinishDataGroup = Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.RaceResult,
            GameMatcher.Player, GameMatcher.Place));
    }

    void OnEnable()
    {
        // If the player already has a result with place 1 when enabled, the fires spawn at once.
        // Otherwise it waits for the group to gain an entity.
        if (playerFinishDataGroup.count > 0 &&
            playerFinishDataGroup.GetSingleEntity().place.value == 1 &&
            playerFinishDataGroup.GetSingleEntity().raceResult.type != RaceResultType.AllBotsDestroyed)
        {
            foreach (var vfxPathWithRoot in finishFires)
            {
                vfxs.Add(AssetPaths.CreatePooledGameObject(vfxPathWithRoot.path, vfxPathWithRoot.root));
            }
        }
        else
        {
            playerFinishDataGroup.OnEntityAdded += PlayerFinishDataGroup_OnEntityAdded;
        }
    }

    void OnDisable()
    {
        // Removing a handler that was never added does nothing, so this suits both OnEnable
        // branches.
        playerFinishDataGroup.OnEntityAdded -= PlayerFinishDataGroup_OnEntityAdded;

        foreach (var go in vfxs)
        {
            ObjectPoolHelper.ReturnToPool(go);
        }

        vfxs.Clear();
    }

    void PlayerFinishDataGroup_OnEntityAdded(IGroup<GameEntity> group, GameEntity entity, int index,
        IComponent component)
    {
        // Unsubscribes before judging the entity, so a result that is not a first-place win also
        // ends the wait until the next OnEnable.
        playerFinishDataGroup.OnEntityAdded -= PlayerFinishDataGroup_OnEntityAdded;

        if (entity.place.value == 1 && entity.raceResult.type != RaceResultType.AllBotsDestroyed)
        {
            foreach (var vfxPathWithRoot in finishFires)
            {
                vfxs.Add(AssetPaths.CreatePooledGameObject(vfxPathWithRoot.path, vfxPathWithRoot.root));
            }
            
            // Only a win arriving through the event vibrates; the immediate spawn in OnEnable does
            // not.
            Services.sharedInstance.VibrationService.CreateVibrationEntity(VibrationType.ImpactMedium);
        }
    }
}
