/*
 * Shell pick for a chest: a rarity that the inspector greys out while allShells is true.
 */
using Sirenix.OdinInspector;

[System.Serializable]
public struct ChestShellSettings
{
    [DisableIf("allShells")]
    public RarityType shellRarityType;

    public bool allShells;
}
