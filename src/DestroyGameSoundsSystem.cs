/*
 * On teardown, asks the sound service to stop its sounds; no entities are touched.
 */
using Entitas;
using UnityEngine;

public sealed class DestroyGameSoundsSystem : ITearDownSystem
{
    private readonly SoundService soundService;

    public DestroyGameSoundsSystem(Contexts contexts, Services services)
    {
        soundService = services.SoundService;
    }

    public void TearDown()
    {
        soundService.StopSounds();
    }
}
