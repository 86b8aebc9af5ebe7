// Stands in for the Entitas library: the marker interface of every component class.
namespace Entitas {

    public interface IComponent {
    }
}
