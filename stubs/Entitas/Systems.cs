// Stands in for the Entitas library: an ordered list of systems that runs each phase on the
// children that implement it, in the order they were added. Systems nest.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// This stub has no ActivateReactiveSystems or ClearReactiveSystems, unlike Entitas, so once
    /// its reactive systems are deactivated through here, nothing in this class starts them again.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem {

        readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();
        readonly List<ITearDownSystem> _tearDownSystems = new List<ITearDownSystem>();

        public Systems() {
        }

        public virtual Systems Add(ISystem system) {
            if (system is IInitializeSystem initializeSystem) {
                _initializeSystems.Add(initializeSystem);
            }
            if (system is IExecuteSystem executeSystem) {
                _executeSystems.Add(executeSystem);
            }
            if (system is ICleanupSystem cleanupSystem) {
                _cleanupSystems.Add(cleanupSystem);
            }
            if (system is ITearDownSystem tearDownSystem) {
                _tearDownSystems.Add(tearDownSystem);
            }
            return this;
        }

        public virtual void Initialize() {
            for (int i = 0; i < _initializeSystems.Count; i++) {
                _initializeSystems[i].Initialize();
            }
        }

        public virtual void Execute() {
            for (int i = 0; i < _executeSystems.Count; i++) {
                _executeSystems[i].Execute();
            }
        }

        public virtual void Cleanup() {
            for (int i = 0; i < _cleanupSystems.Count; i++) {
                _cleanupSystems[i].Cleanup();
            }
        }

        public virtual void TearDown() {
            for (int i = 0; i < _tearDownSystems.Count; i++) {
                _tearDownSystems[i].TearDown();
            }
        }

        /// <summary>Stops the collectors of every reactive system, in nested systems too.</summary>
        public void DeactivateReactiveSystems() {
            for (int i = 0; i < _executeSystems.Count; i++) {
                if (_executeSystems[i] is IReactiveSystem reactiveSystem) {
                    reactiveSystem.Deactivate();
                } else if (_executeSystems[i] is Systems systems) {
                    systems.DeactivateReactiveSystems();
                }
            }
        }
    }
}
