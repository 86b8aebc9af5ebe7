/*
 * Editor-created asset holding Resources paths for screens, popups, cars, VFX, chests, tutorials
 * and other prefabs, keyed by enum types, plus a helper that turns such a path into a pooled
 * instance with a reset transform. Nested structs pair a main path with paths for its
 * sub-elements.
 */
using System;
using Sirenix.OdinInspector;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Serialization;

[CreateAssetMenu(fileName = "Asset Paths", menuName = "Data/Assets/Asset Paths")]
public sealed class AssetPaths : SerializedScriptableObject
{
    public const string RESOURCES_PATH = "Prefabs/";

    public Dictionary<ScreenType, ScreenPath> screens;

    /// <summary>
    /// A screen's own prefab path together with paths for its elements, keyed by element type.
    /// </summary>
    [Serializable]
    public struct ScreenPath
    {
        public string screen;
        public Dictionary<ScreenElementType, string> elements;
    }

    public Dictionary<PopupType, PopupPath> popups;

    [Serializable]
    public struct PopupPath
    {
        public string popup;
        public Dictionary<ScreenElementType, string> elements;
    }

    public string blockInputView;
    public string loadingView;

    [Space] public Dictionary<CarType, CarPath> cars;

    [Serializable]
    public struct CarPath
    {
        public Dictionary<GameState, string> cars;
        public Dictionary<EmitterType, string> emitters;
    }

    /// <summary>
    /// Keeps values saved under the old field name carVFX when the asset is loaded.
    /// </summary>
    [FormerlySerializedAs("carVFX")] public Dictionary<CarVfxType, string> carVfx;

    public string carLoadingView;
    public string carUi;

    [ListDrawerSettings(DraggableItems = false, Expanded = true)]
    public string[] carNicknames;

    [Space] public Dictionary<AbilityElementType, string> abilityElements;
    public Dictionary<AbilityVFXType, string> abilityVFX;

    [Space] public string announcerShower;

    [Space] public Dictionary<ChestType, string> chests;

    public Dictionary<ChestCardSizeType, ChestSizeCardPath> chestSizeCards;
    public string chestShadow;

    [Space] public Dictionary<TutorialType, string> tutorialScenarios;
    public Dictionary<TutorialAnnouncerType, string> tutorialAnnouncers;

    [Space] public Dictionary<LeagueRewardType, string> leagueRewards;

    [Space] public Dictionary<ProposalComponent.Type, string> proposals;
    
    [Space] public Dictionary<UiVfxType, string> uiVfx;
    [Space] public Dictionary<ChestEntityType, VfxChestCardPath> chestCardsVfx;
    
    [Serializable]
    public struct VfxChestCardPath
    {
        public Dictionary<VfxCardType, string> vfxPaths;
    }

    public const string RESOURCES_SOUNDS_PATH = "Audio/";

    [Space] public string soundPrefabPath;

    /// <summary>
    /// Path.ChangeExtension with null strips the extension, since Resources.Load takes paths
    /// without one: "Prefabs/Car.prefab" becomes "Prefabs/Car". The instance is popped from the
    /// pool for that prefab instead of being instantiated directly.
    /// </summary>
    public static GameObject CreatePooledGameObject(string resourcesPath, Transform root)
    {
        var prefab = Resources.Load<GameObject>(Path.ChangeExtension(resourcesPath, null));
        var pool = PoolManager.Instance.PoolForObject(prefab);
        var obj = pool.Pop();
        // Parenting with worldPositionStays false, then resetting local position, rotation and
        // scale, puts a reused pooled object exactly at the root whatever pose it was left in.
        obj.transform.SetParent(root, false);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localRotation = Quaternion.identity;
        obj.transform.localScale = Vector3.one;
        return obj;
    }
}
