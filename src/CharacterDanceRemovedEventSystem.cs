/*
 * Reports to a slot entity's removal listeners that its CharacterDance component is gone. The
 * collector reacts only to removal; Filter then confirms the component is still missing, so a
 * removal undone by a later add before execution produces no call.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CharacterDanceRemovedEventSystem : ReactiveSystem<SlotEntity>
{
    private readonly List<ICharacterDanceRemovedListener> _listenerBuffer;

    public CharacterDanceRemovedEventSystem(Contexts contexts) : base(contexts.slot)
    {
        _listenerBuffer = new List<ICharacterDanceRemovedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context)
    {
        return context.CreateCollector(SlotMatcher.CharacterDance.Removed());
    }

    protected override bool Filter(SlotEntity entity)
    {
        return !entity.hasCharacterDance && entity.hasCharacterDanceRemovedListener;
    }

    protected override void Execute(List<SlotEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            // Refilled per entity so each entity's callbacks use only its own listeners.
            _listenerBuffer.AddRange(e.characterDanceRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCharacterDanceRemoved(e);
            }
        }
    }
}
