// Stands in for the Entitas library: the system interfaces, one per phase.
namespace Entitas {

    public interface ISystem {
    }

    public interface IInitializeSystem : ISystem {

        void Initialize();
    }

    public interface IExecuteSystem : ISystem {

        void Execute();
    }

    public interface ICleanupSystem : ISystem {

        void Cleanup();
    }

    public interface ITearDownSystem : ISystem {

        void TearDown();
    }
}
