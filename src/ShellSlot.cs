using System;
using System.Collections.Generic;

/// <summary>
/// A hangar slot's shell and the ids of the cards put in its extra ability places.
/// </summary>
[Serializable]
public class ShellSlot {
    public Shell shell;

    public List<string> abilities;
}
