// Stands in for the Entitas library: the exception it throws on misuse (message plus a hint).
namespace Entitas {

    public class EntitasException : System.Exception {

        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message) {
        }
    }
}
