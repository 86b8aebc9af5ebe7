// Stands in for the Entitas library (Entitas.Unity): the component that ties a GameObject to the
// entity it shows, and the GameObject extensions that set, clear and find it.
using UnityEngine;

namespace Entitas.Unity {

    public class EntityLink : MonoBehaviour {

        /// <summary>The linked entity; null once the GameObject is unlinked.</summary>
        public IEntity entity { get; internal set; }
    }

    public static class EntityLinkExtension {

        public static EntityLink GetEntityLink(this GameObject gameObject) {
            return gameObject.GetComponent<EntityLink>();
        }

        /// <summary>Adds an EntityLink, or reuses the one already there, and stores the entity.</summary>
        public static EntityLink Link(this GameObject gameObject, IEntity entity) {
            var link = gameObject.GetComponent<EntityLink>();
            if (link == null) {
                link = gameObject.AddComponent<EntityLink>();
            }
            link.entity = entity;
            return link;
        }

        public static void Unlink(this GameObject gameObject) {
            gameObject.GetComponent<EntityLink>().entity = null;
        }
    }
}
