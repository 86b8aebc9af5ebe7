using Entitas;

/// <summary>
/// Shared by the entities of the Meta, Proposal contexts. Add throws if the component exists.
/// Replace works either way.
/// </summary>
public interface IIntegerDynamicChangeValueEntity
{
    IntegerDynamicChangeValueComponent integerDynamicChangeValue { get; }
    bool hasIntegerDynamicChangeValue { get; }

    void AddIntegerDynamicChangeValue(int newStartValue, float newElapsedTime, float newTotalTime);
    void ReplaceIntegerDynamicChangeValue(int newStartValue, float newElapsedTime, float newTotalTime);
    void RemoveIntegerDynamicChangeValue();
}
