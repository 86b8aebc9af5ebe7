/*
 * Callback with a meta entity and a list of chest card results; the list is passed by reference,
 * so any change a listener makes reaches every holder of that list.
 */
using Entitas;
using System.Collections.Generic;

public interface IAnyChestContentListener
{
    void OnAnyChestContent(MetaEntity entity, List<BaseChestContentCardResult> value);
}
