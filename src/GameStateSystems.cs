/*
 * Feature for game-state systems; its one system counts down the delayed state.
 */
using static DataGenerated;

public class GameStateSystems : Feature
{
	public GameStateSystems(Contexts contexts, Services services)
    {
		Add(new DelayedStateSystem(contexts, services));
	}
}
