// Stands in for the Entitas library: the namespace Entitas.VisualDebugging.Unity, which the game
// names in using directives only. Visual debugging is not modelled.
namespace Entitas.VisualDebugging.Unity {

    public static class VisualDebuggingStandIn {
    }
}
