using System;

/// <summary>
/// The card a bot behaviour uses, the energy it waits for and its base weight.
/// </summary>
[Serializable]
public class BotBehaviourData
{
    public CardType abilityType;
    public float energyMinimum;
    public int baseWeight;
}
