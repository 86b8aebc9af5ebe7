using System;
using System.Collections.Generic;

/// <summary>
/// A car shell: its built-in abilities, and a level that opens extra ability places.
/// </summary>
[Serializable]
public class Shell {
    public string id;

    public int level;

    public List<CardType> abilities;

    /// <summary>
    /// One extra ability place for each border of Data.Shells.additionalAbilitiesBorders that the
    /// level has reached, e.g. borders 1, 3, 5 give level 3 two places.
    /// </summary>
    public int AdditionalAbilitiesCount {
        get {
            int count = 0;
            foreach (int border in Data.Shells.additionalAbilitiesBorders) {
                if (level >= border)
                    count++;
            }
            return count;
        }
    }

    public List<CardType> GetAbilities() {
        return abilities;
    }
}
