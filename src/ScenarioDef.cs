using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// A scripted race: the number of cars and the actions its timeline runs in order.
/// </summary>
[CreateAssetMenu(fileName = "scenario", menuName = "Data/Scenario/Scenario Def")]
public sealed class ScenarioDef : SerializedScriptableObject {
    public int carsCount;

    public List<IScenarioAction> timelineActions;
}
