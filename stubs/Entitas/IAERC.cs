// Stands in for the Entitas library: the entity reference-counting handle that the generated
// contexts create. The replacement never reuses an entity object, so nothing is counted.
namespace Entitas {

    public interface IAERC {
    }

    public sealed class SafeAERC : IAERC {

        public SafeAERC(IEntity entity) {
        }
    }
}
