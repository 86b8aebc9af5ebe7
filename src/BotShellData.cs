using System;

/// <summary>
/// A bot's car and the slot it races with.
/// </summary>
[Serializable]
public class BotShellData {
    public CarType carType;

    public ShellSlot slot;
}
