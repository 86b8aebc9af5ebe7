/*
 * Stores an int startValue with float elapsedTime and totalTime under one index, with read,
 * presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws when this is read while the component is absent.
    /// </summary>
    public IntegerDynamicChangeValueComponent integerDynamicChangeValue => (IntegerDynamicChangeValueComponent) GetComponent(MetaComponentsLookup.IntegerDynamicChangeValue);
    public bool hasIntegerDynamicChangeValue => HasComponent(MetaComponentsLookup.IntegerDynamicChangeValue);

    /// <summary>
    /// All three fields are set before attaching, because a pooled instance may still carry old
    /// values; throws if the component already exists.
    /// </summary>
    public void AddIntegerDynamicChangeValue(int newStartValue, float newElapsedTime, float newTotalTime) {
        var index = MetaComponentsLookup.IntegerDynamicChangeValue;
        var component = (IntegerDynamicChangeValueComponent)CreateComponent(index, typeof(IntegerDynamicChangeValueComponent));
        component.startValue = newStartValue;
        component.elapsedTime = newElapsedTime;
        component.totalTime = newTotalTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// No field can be updated alone: to move only elapsedTime, pass the others again, for example
    /// ReplaceIntegerDynamicChangeValue(10, 0.5f, 2f) keeps startValue 10 and totalTime 2 while
    /// setting elapsedTime to 0.5.
    /// </summary>
    public void ReplaceIntegerDynamicChangeValue(int newStartValue, float newElapsedTime, float newTotalTime) {
        var index = MetaComponentsLookup.IntegerDynamicChangeValue;
                var component = (IntegerDynamicChangeValueComponent) CreateComponent(index, typeof(IntegerDynamicChangeValueComponent));
        component.startValue = newStartValue;
        component.elapsedTime = newElapsedTime;
        component.totalTime = newTotalTime;
        ReplaceComponent(index, component);
    }

    public void RemoveIntegerDynamicChangeValue() {
        RemoveComponent(MetaComponentsLookup.IntegerDynamicChangeValue);
    }
}
