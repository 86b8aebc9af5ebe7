// Stands in for the Entitas library: the name and component tables of a context.
namespace Entitas {

    public class ContextInfo {

        public readonly string name;
        public readonly string[] componentNames;
        public readonly System.Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, System.Type[] componentTypes) {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }
}
