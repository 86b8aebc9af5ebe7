/*
 * Contract for an ActualIntegerComponent built from an Int32, with a presence flag and add,
 * replace and remove methods.
 */
using System;
using Entitas;

public interface IActualIntegerEntity
{
    ActualIntegerComponent actualInteger { get; }
    bool hasActualInteger { get; }

    void AddActualInteger(Int32 newValue);
    void ReplaceActualInteger(Int32 newValue);
    void RemoveActualInteger();
}
