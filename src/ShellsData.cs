using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shells, the hangar slots and the levels at which a shell opens extra ability places. The
/// player's slots and active slot are per-player and live in prefs: a slot keeps its shell's
/// position in SavedShells and its cards by CardType, so reordering either list orphans them.
/// </summary>
[CreateAssetMenu(fileName = "ShellsData", menuName = "Data/Shells/Shells Data")]
public sealed class ShellsData : ScriptableObject {
    const string ACTIVE_SLOT_KEY = "active_slot_index";
    const string SLOTS_COUNT_KEY = "slots_count";
    const string SLOT_SHELL_PREFIX = "slot_shell_";
    const string SLOT_ABILITIES_COUNT_PREFIX = "slot_abilities_count_";
    const string SLOT_ABILITY_PREFIX = "slot_ability_";
    const string NEW_PREFIX = "new_shell_";

    public int slotsCount;

    /// <summary>
    /// Shell levels, in ascending order, that each open one more ability place.
    /// </summary>
    public int[] additionalAbilitiesBorders;

    /// <summary>
    /// The shell the player starts with; its abilities count as known cards.
    /// </summary>
    public Shell defaultShellData;

    [SerializeField]
    List<Shell> shells;

    public List<Shell> SavedShells => shells;

    public int ActiveSlotIndex {
        get => Services.sharedInstance.PrefsService.GetInt(ACTIVE_SLOT_KEY, 0);
        set => Services.sharedInstance.PrefsService.SetInt(ACTIVE_SLOT_KEY, value);
    }

    /// <summary>
    /// A new list on every read; callers change it and assign it back to save it.
    /// </summary>
    public List<ShellSlot> SavedSlots {
        get {
            var prefs = Services.sharedInstance.PrefsService;
            var slots = new List<ShellSlot>();
            int count = prefs.GetInt(SLOTS_COUNT_KEY, 0);
            for (int i = 0; i < count; i++) {
                var abilities = new List<string>();
                int abilitiesCount = prefs.GetInt(SLOT_ABILITIES_COUNT_PREFIX + i, 0);
                for (int j = 0; j < abilitiesCount; j++) {
                    var type = (CardType)prefs.GetInt(SLOT_ABILITY_PREFIX + i + "_" + j, 0);
                    abilities.Add(Data.Cards.GetCardData(type).id);
                }
                slots.Add(new ShellSlot {
                    shell = shells[prefs.GetInt(SLOT_SHELL_PREFIX + i, 0)],
                    abilities = abilities
                });
            }
            return slots;
        }
        set {
            var prefs = Services.sharedInstance.PrefsService;
            prefs.SetInt(SLOTS_COUNT_KEY, value.Count);
            for (int i = 0; i < value.Count; i++) {
                var slot = value[i];
                prefs.SetInt(SLOT_SHELL_PREFIX + i, shells.FindIndex(shell => shell.id == slot.shell.id));
                prefs.SetInt(SLOT_ABILITIES_COUNT_PREFIX + i, slot.abilities.Count);
                for (int j = 0; j < slot.abilities.Count; j++) {
                    prefs.SetInt(SLOT_ABILITY_PREFIX + i + "_" + j, (int)Data.Cards.GetCardData(slot.abilities[j]).type);
                }
            }
        }
    }

    /// <summary>
    /// Every shell but the default one starts as new.
    /// </summary>
    public bool IsNewShell(Shell shell) {
        return Services.sharedInstance.PrefsService.GetBool(NEW_PREFIX + shell.id, shell.id != defaultShellData.id);
    }
}
