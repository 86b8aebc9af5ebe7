/*
 * Describes one card and keeps the player's progress for it in a prefs store keyed by the card's
 * id. Level, Quantity, IsNew and IsUnlockedByLeague read and write that store, while the
 * serialized quantities list sets both the level cap and the cost of each upgrade. Gaining a first
 * card through Quantity unlocks level 1, and TryUpgrade spends cards to raise Level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "card_id", menuName = "Data/Cards/Card/Card Data")]
public sealed class CardData : SerializedScriptableObject {
    public CardType type;

    public string id;

    public string name;

    [TextArea]
    public string description;

    [EnumToggleButtons, Space] public EmitterType emitterType;
    [EnumToggleButtons] public RarityType cardRarityType;
    [EnumToggleButtons] public CarClassType classType;

    public RarityData Rarity => Data.Rarities.GetRarityData(cardRarityType);

    const string LEVEL_PREFIX = "level_";

    public int Level {
        // Keys are a prefix plus id, so two cards with the same id share progress; an unset level
        // reads as 1 for cards unlocked by default and 0 otherwise.
        get => Services.sharedInstance.PrefsService.GetInt(LEVEL_PREFIX + id, isUnlockedByDefault ? 1 : 0);
        private set => Services.sharedInstance.PrefsService.SetInt(LEVEL_PREFIX + id, Mathf.Clamp(value, 0, MaxLevel));
    }

    /// <summary>
    /// One upgrade entry per level, so a list of 4 entries lets the card reach level 4.
    /// </summary>
    public int MaxLevel => quantities.Count;

    const string QUANTITY_PREFIX = "quantity_";

    public int Quantity {
        get => Services.sharedInstance.PrefsService.GetInt(QUANTITY_PREFIX + id, 0);
        private set {
            // Quantity is read before the new value is stored, so only the first card gained while
            // locked and empty lifts Level from 0 to 1.
            if (Level == 0 && Quantity == 0 && value > 0)
                Level++;
            Services.sharedInstance.PrefsService.SetInt(QUANTITY_PREFIX + id, Mathf.Clamp(value, 0, int.MaxValue));
        }
    }

    /// <summary>
    /// Level 0 and level 1 both read entry 0; with 5 entries, level 3 reads entry 2. An empty
    /// quantities list makes this throw.
    /// </summary>
    public int LevelQuantity => quantities[Mathf.Clamp(Level - 1, 0, MaxLevel - 1)].quantity;

    public int LevelPrice => quantities[Mathf.Clamp(Level - 1, 0, MaxLevel - 1)].coinsForUpgrade;

    const string NEW_PREFIX = "new_";
    public bool IsNew {
        // A card whose type is not among the default shell's abilities counts as new until IsNew
        // is set.
        get => Services.sharedInstance.PrefsService.GetBool(NEW_PREFIX + id, !Data.Shells.defaultShellData.abilities.Contains(type));
        set => Services.sharedInstance.PrefsService.SetBool(NEW_PREFIX + id, value);
    }

    const string UNLOCKED_BY_LEAGUE_PREFIX = "unlocked_by_league_";
    public bool IsUnlockedByLeague {
        get => Services.sharedInstance.PrefsService.GetBool(UNLOCKED_BY_LEAGUE_PREFIX + id, isUnlockedByLeague);
        set => Services.sharedInstance.PrefsService.SetBool(UNLOCKED_BY_LEAGUE_PREFIX + id, value);
    }

    public bool IsUnlocked => Level > 0;

    [TabGroup("Card", "General", false, 0), HideLabel]
    public CardGeneralInfo General;
    [TabGroup("Card", "Visual", false, 0), HideLabel]
    public CardVisualInfo Visual;
    [TabGroup("Card", "Upgrade", false, 0), SerializeField]
    List<CardUpgradeInfo> quantities;

    [SerializeField]
    public bool isUnlockedByDefault;
    [SerializeField]
    bool isUnlockedByLeague;

    void OnEnable() {
    }

    public void IncreaseQuantity(int amount = 1) {
        // Going through the setter means the first card gained also unlocks the card; a negative
        // amount lowers the count, clamped at 0.
        Quantity += amount;
    }

    public void TryUpgrade(Action onSuccess = null) {
        if (Level < MaxLevel && Quantity >= LevelQuantity) {
            // LevelQuantity is read before Level++, so the cost is the current level's entry: at
            // level 1 with entry 0 needing 2 and 5 held, 3 remain and Level becomes 2.
            Quantity -= LevelQuantity;
            // At MaxLevel no upgrade happens, so no cards are spent and onSuccess does not
            // fire.
            Level++;
            onSuccess?.Invoke();
        }
    }
}

[Serializable]
public class CardGeneralInfo {
    public float energy;
    public float delay;
}

[Serializable]
public class CardUpgradeInfo {
    public int quantity;
    public int coinsForUpgrade;
}

[Serializable]
public class CardVisualInfo {
    [AssetList(Path = "Textures/GUI/Icons/Cards"), PreviewField]
    public Sprite icon;
}
