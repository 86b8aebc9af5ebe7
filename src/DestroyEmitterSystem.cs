/*
 * On teardown, flags every emitter entity as destroyed; the flag isn't part of the group's
 * matcher, so the live group can be iterated directly.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using UnityEngine;

public class DestroyEmitterSystem : ITearDownSystem
{
    private readonly IGroup<EmitterEntity> emitters;

    public DestroyEmitterSystem(Contexts contexts, Services services)
    {
        emitters = contexts.emitter.GetGroup(EmitterMatcher.Emitter);
    }

    public void TearDown()
    {
        foreach (EmitterEntity entity in emitters)
        {
            entity.isDestroyed = true;
        }
    }
}
