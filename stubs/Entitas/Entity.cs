// Stands in for the Entitas library: the base class of every generated entity. It holds one
// component slot per component index and reports each change to its context, which keeps the
// groups up to date at once.
using System.Collections.Generic;

namespace Entitas {

    public class Entity : IEntity, IAERC {

        public event EntityEvent OnDestroyEntity;

        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IEntityOwner _owner;
        bool _isEnabled;

        public ContextInfo contextInfo { get { return _contextInfo; } }

        public bool isEnabled { get { return _isEnabled; } }

        internal void Initialize(int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IEntityOwner owner) {
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo;
            _owner = owner;
            _isEnabled = true;
        }

        public void AddComponent(int index, IComponent component) {
            if (!_isEnabled) {
                throw new EntitasException("Cannot add component " + ComponentName(index) + " to a destroyed entity!", null);
            }
            if (_components[index] != null) {
                throw new EntitasException("Cannot add component " + ComponentName(index) + ": the entity already has it!",
                    "Use Replace instead, or check has first.");
            }
            _components[index] = component;
            _owner.ComponentAdded(this, index, component);
        }

        public void RemoveComponent(int index) {
            if (!_isEnabled) {
                throw new EntitasException("Cannot remove component " + ComponentName(index) + " from a destroyed entity!", null);
            }
            if (_components[index] == null) {
                throw new EntitasException("Cannot remove component " + ComponentName(index) + ": the entity does not have it!",
                    "Check has first.");
            }
            RemoveAt(index);
        }

        public void ReplaceComponent(int index, IComponent component) {
            if (!_isEnabled) {
                throw new EntitasException("Cannot replace component " + ComponentName(index) + " on a destroyed entity!", null);
            }
            var previous = _components[index];
            if (previous == null) {
                AddComponent(index, component);
                return;
            }
            // Unlike Entitas, where a null replacement removes the component, a null here just
            // empties the slot and groups are told of a replace.
            _components[index] = component;
            _owner.ComponentReplaced(this, index, previous, component);
            if (!ReferenceEquals(previous, component)) {
                _componentPools[index].Push(previous);
            }
        }

        public IComponent GetComponent(int index) {
            return _components[index];
        }

        public bool HasComponent(int index) {
            return _components[index] != null;
        }

        public Stack<IComponent> GetComponentPool(int index) {
            return _componentPools[index];
        }

        public IComponent CreateComponent(int index, System.Type type) {
            var pool = _componentPools[index];
            return pool.Count > 0 ? pool.Pop() : (IComponent)System.Activator.CreateInstance(type);
        }

        public void Destroy() {
            if (!_isEnabled) {
                throw new EntitasException("Cannot destroy an entity that is already destroyed!", null);
            }
            for (int i = 0; i < _components.Length; i++) {
                if (_components[i] != null) {
                    RemoveAt(i);
                }
            }
            // Unlike Entitas, where OnDestroyEntity fires while the components are still on the
            // entity, handlers here run after all of them have been removed.
            var handlers = OnDestroyEntity;
            if (handlers != null) {
                handlers(this);
            }
            OnDestroyEntity = null;
            _isEnabled = false;
            _owner.EntityDestroyed(this);
        }

        void RemoveAt(int index) {
            var previous = _components[index];
            _components[index] = null;
            _owner.ComponentRemoved(this, index, previous);
            _componentPools[index].Push(previous);
        }

        string ComponentName(int index) {
            var names = _contextInfo.componentNames;
            return names != null && index < names.Length ? names[index] : index.ToString();
        }
    }
}
