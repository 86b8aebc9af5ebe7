// Stand-in for the Unity engine: reads the asset files behind Resources.Load, with Newtonsoft.Json, under
// Unity's serialization rules (SerializationRules). The files:
//
// * An asset (a ScriptableObject, or any other class): a JSON object of its serialized fields by name. Nested
//   [Serializable] classes, arrays and List<T> are written inline; enums as names. Classes deriving from Odin's
//   Serialized* bases also take interface-typed, abstract and Dictionary fields; a polymorphic value names its
//   class with "$type": "ClassName" (a plain name is searched in the loaded assemblies). A top-level "$type"
//   may name a subclass of the type asked for. The engine's own value and asset types (Vector3, Color,
//   AnimationCurve, Sprite, ...) are written with the names of their public members ({"x": 1, "y": 2}).
// * A field whose type derives from UnityEngine.Object: a string, the Resources path of another asset (loaded
//   with the field's type), or an inline object (a ScriptableObject's fields, or a prefab for a GameObject).
//   A field the file leaves unset (or null) gets a blank placeholder: a new instance of its type, or for a
//   component a new blank GameObject holding one (placeholders of a prefab are copied with it by Instantiate).
//   Unset strings become "", unset arrays and lists empty, unset [Serializable] classes new instances.
// * A prefab (asked for as a GameObject or a component):
//     {"name": "Car", "active": true, "layer": 0, "tag": "Untagged",
//      "components": [{"$type": "ClassName", "enabled": true, "<field>": value, ...}],
//      "children": [ {same shape} ]}
//   "layer", "tag" and "enabled" may be left out. The object's Transform takes the values of a component entry
//   {"$type": "Transform" or "RectTransform", "localPosition": {"x": 0, "y": 1, "z": 0}, ...}. The members of
//   the engine's own components are set in the order of the file (a Slider's "maxValue" before its "value").
//   A field that refers to an object or component of the same prefab is written
//     {"$ref": "Child/Grandchild", "$component": "ClassName"}
//   where "$ref" is the path of names below the prefab's root ("" for the root itself) and "$component" picks
//   the component (left out: the field's own type decides, or the GameObject itself).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    internal static class ResourceLoader
    {
        [ThreadStatic]
        private static Stack<GameObject> prefabRoots;

        private static JsonSerializer serializer;

        private static JsonSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    JsonSerializerSettings settings = new JsonSerializerSettings
                    {
                        ContractResolver = new UnityContractResolver(),
                        SerializationBinder = new PlainNameBinder(),
                        TypeNameHandling = TypeNameHandling.Auto,
                        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                        ObjectCreationHandling = ObjectCreationHandling.Replace,
                        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };
                    settings.Converters.Add(new ReferenceConverter());
                    serializer = JsonSerializer.Create(settings);
                }
                return serializer;
            }
        }

        private static Stack<GameObject> Roots
        {
            get { return prefabRoots ?? (prefabRoots = new Stack<GameObject>()); }
        }

        internal static Object LoadFile(string file, string key, Type requested, Dictionary<string, Object> loaded)
        {
            JObject json = JObject.Parse(File.ReadAllText(file));
            string name = Path.GetFileName(key);
            if (IsPrefab(json, requested))
            {
                GameObject prefab = BuildPrefab(json, name, go => loaded[key] = go);
                return prefab;
            }
            Type type = AssetType(json, requested);
            if (type == null)
            {
                return null;
            }
            return ReadAsset(json, type, name, asset => loaded[key] = asset);
        }

        private static bool IsPrefab(JObject json, Type requested)
        {
            if (requested == typeof(GameObject) || typeof(Component).IsAssignableFrom(requested))
            {
                return true;
            }
            if (requested.IsInterface || requested == typeof(Object))
            {
                return json["components"] != null || json["children"] != null;
            }
            return false;
        }

        private static Type AssetType(JObject json, Type requested)
        {
            Type type = requested;
            string typeName = (string)json["$type"];
            if (typeName != null)
            {
                Type named = TypeResolver.Find(typeName);
                if (named != null && requested.IsAssignableFrom(named))
                {
                    type = named;
                }
            }
            if (type.IsAbstract || type.IsInterface || type == typeof(Object))
            {
                return null;
            }
            return type;
        }

        // Reads an asset object (not a prefab); 'register' is told the object before its fields are read, so that
        // an asset can refer back to itself.
        private static Object ReadAsset(JObject json, Type type, string name, Action<Object> register)
        {
            Object asset = typeof(ScriptableObject).IsAssignableFrom(type)
                ? ScriptableObject.CreateUnawakened(type)
                : (Object)ObjectCloner.Create(type);
            asset.name = name;
            register?.Invoke(asset);
            JObject fields = (JObject)json.DeepClone();
            fields.Remove("$type");
            Serializer.Populate(fields.CreateReader(), asset);
            Defaults.Fill(asset, null);
            if (asset is ScriptableObject scriptable)
            {
                Lifecycle.ScriptableObjectCreated(scriptable);
            }
            return asset;
        }

        internal static GameObject BuildPrefab(JObject json, string name, Action<GameObject> register)
        {
            List<KeyValuePair<Component, JObject>> entries = new List<KeyValuePair<Component, JObject>>();
            GameObject root = CreateObject(json, name, null, entries);
            register?.Invoke(root);
            Roots.Push(root);
            try
            {
                foreach (KeyValuePair<Component, JObject> entry in entries)
                {
                    Serializer.Populate(entry.Value.CreateReader(), entry.Key);
                }
            }
            finally
            {
                Roots.Pop();
            }
            foreach (KeyValuePair<Component, JObject> entry in entries)
            {
                Defaults.Fill(entry.Key, root);
            }
            return root;
        }

        private static GameObject CreateObject(JObject json, string defaultName, Transform parent, List<KeyValuePair<Component, JObject>> entries)
        {
            GameObject go = new GameObject((string)json["name"] ?? defaultName, false);
            go.activeFlag = (bool?)json["active"] ?? true;
            go.layer = (int?)json["layer"] ?? 0;
            go.tag = (string)json["tag"] ?? "Untagged";
            if ((object)parent != null)
            {
                go.transformComponent.parentTransform = parent;
                parent.children.Add(go.transformComponent);
            }
            if (json["components"] is JArray components)
            {
                foreach (JObject entry in components)
                {
                    string typeName = (string)entry["$type"];
                    Type type = typeName == null ? null : TypeResolver.Find(typeName);
                    if (type == null || !typeof(Component).IsAssignableFrom(type))
                    {
                        throw new JsonSerializationException("Prefab '" + go.name + "': unknown component type '" + typeName + "'.");
                    }
                    Component component;
                    if (typeof(Transform).IsAssignableFrom(type))
                    {
                        if (!type.IsInstanceOfType(go.transformComponent))
                        {
                            go.ReplaceTransform((Transform)Activator.CreateInstance(type, true));
                        }
                        component = go.transformComponent;
                    }
                    else
                    {
                        component = (Component)ObjectCloner.Create(type);
                        component.Attach(go);
                        go.components.Add(component);
                    }
                    JObject fields = (JObject)entry.DeepClone();
                    fields.Remove("$type");
                    if (fields["enabled"] != null && component is Behaviour behaviour)
                    {
                        behaviour.enabledFlag = (bool)fields["enabled"];
                        fields.Remove("enabled");
                    }
                    entries.Add(new KeyValuePair<Component, JObject>(component, fields));
                }
            }
            if (json["children"] is JArray children)
            {
                foreach (JObject child in children)
                {
                    CreateObject(child, "GameObject", go.transformComponent, entries);
                }
            }
            return go;
        }

        // {"$ref": "Child/Grandchild", "$component": "ClassName"} inside the prefab being read.
        private static object ResolveTreeReference(JObject json, Type fieldType)
        {
            if (Roots.Count == 0)
            {
                throw new JsonSerializationException("\"$ref\" is only allowed inside a prefab file.");
            }
            GameObject root = Roots.Peek();
            string path = (string)json["$ref"] ?? "";
            Transform target = path == "" || path == "." ? root.transformComponent : root.transformComponent.FindPath(path);
            if ((object)target == null)
            {
                throw new JsonSerializationException("Prefab '" + root.name + "': no object at \"$ref\": \"" + path + "\".");
            }
            string componentName = (string)json["$component"];
            if (componentName != null)
            {
                Type componentType = TypeResolver.Find(componentName);
                return componentType == null ? null : target.owner.GetComponentOfType(componentType);
            }
            if (fieldType == typeof(GameObject) || fieldType == typeof(Object) || fieldType == typeof(object))
            {
                return target.owner;
            }
            return target.owner.GetComponentOfType(fieldType);
        }

        // Fields typed as an engine object (paths, inline assets, tree references), an interface or an abstract class
        // (polymorphic values with "$type", or a reference to an engine object that implements it).
        private sealed class ReferenceConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                if (typeof(Object).IsAssignableFrom(objectType))
                {
                    return true;
                }
                return (objectType.IsInterface || objectType.IsAbstract) && !objectType.IsArray
                    && (objectType.Namespace == null || !objectType.Namespace.StartsWith("System", StringComparison.Ordinal));
            }

            public override bool CanWrite
            {
                get { return false; }
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JToken token = JToken.Load(reader);
                if (token.Type == JTokenType.Null)
                {
                    return null;
                }
                if (token.Type == JTokenType.String)
                {
                    string path = (string)token;
                    Type loadType = typeof(Object).IsAssignableFrom(objectType) ? objectType : typeof(Object);
                    Object asset = Resources.Load(path, loadType);
                    if ((object)asset == null && typeof(Object).IsAssignableFrom(objectType))
                    {
                        asset = Defaults.Placeholder(objectType, Path.GetFileName(path), Roots.Count > 0 ? Roots.Peek() : null);
                    }
                    return objectType.IsInstanceOfType(asset) ? asset : null;
                }
                JObject json = token as JObject;
                if (json == null)
                {
                    throw new JsonSerializationException("Unexpected " + token.Type + " for a field of type " + objectType.Name + ".");
                }
                if (json["$ref"] != null)
                {
                    return ResolveTreeReference(json, objectType);
                }
                Type type = objectType;
                string typeName = (string)json["$type"];
                if (typeName != null)
                {
                    type = TypeResolver.Find(typeName);
                    if (type == null || !objectType.IsAssignableFrom(type))
                    {
                        throw new JsonSerializationException("Unknown or unfitting \"$type\": \"" + typeName + "\" for " + objectType.Name + ".");
                    }
                }
                if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
                {
                    GameObject inline = BuildPrefab(json, type.Name, null);
                    return type == typeof(GameObject) ? inline : (object)inline.GetComponentOfType(type);
                }
                if (typeof(Object).IsAssignableFrom(type))
                {
                    return ReadAsset(json, type, type.Name, null);
                }
                if (type.IsAbstract || type.IsInterface)
                {
                    throw new JsonSerializationException("A value of " + objectType.Name + " needs \"$type\".");
                }
                JObject fields = (JObject)json.DeepClone();
                fields.Remove("$type");
                object value = ObjectCloner.Create(type);
                serializer.Populate(fields.CreateReader(), value);
                return value;
            }
        }

        // Serialized members: the game's classes by field (SerializationRules), the stand-ins' own value and asset
        // classes by their public fields and public settable properties.
        private sealed class UnityContractResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                if (objectType.Assembly == typeof(object).Assembly || objectType.IsPrimitive)
                {
                    return base.GetSerializableMembers(objectType);
                }
                List<MemberInfo> members = new List<MemberInfo>();
                if (SerializationRules.IsStandInType(objectType))
                {
                    foreach (FieldInfo field in objectType.GetFields(BindingFlags.Instance | BindingFlags.Public))
                    {
                        if (!field.IsInitOnly && !SerializationRules.IsEngineBaseMember(field))
                        {
                            members.Add(field);
                        }
                    }
                    foreach (PropertyInfo property in objectType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                    {
                        if (property.CanRead && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0
                            && !SerializationRules.IsEngineBaseMember(property))
                        {
                            members.Add(property);
                        }
                    }
                    return members;
                }
                members.AddRange(SerializationRules.SerializedFields(objectType));
                return members;
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                if (member is FieldInfo)
                {
                    property.Readable = true;
                    property.Writable = true;
                }
                property.PropertyName = member.Name;
                return property;
            }

            protected override JsonContract CreateContract(Type objectType)
            {
                // Engine objects are read field by field, even an enumerable one such as Transform.
                return typeof(Object).IsAssignableFrom(objectType) ? CreateObjectContract(objectType) : base.CreateContract(objectType);
            }

            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                JsonObjectContract contract = base.CreateObjectContract(objectType);
                if (!objectType.IsAbstract && !objectType.IsInterface && objectType.Assembly != typeof(object).Assembly)
                {
                    contract.DefaultCreator = () => ObjectCloner.Create(objectType);
                    contract.DefaultCreatorNonPublic = false;
                }
                return contract;
            }
        }

        private sealed class PlainNameBinder : ISerializationBinder
        {
            public Type BindToType(string assemblyName, string typeName)
            {
                Type type = TypeResolver.Find(assemblyName == null ? typeName : typeName + ", " + assemblyName);
                if (type == null)
                {
                    throw new JsonSerializationException("Unknown \"$type\": \"" + typeName + "\".");
                }
                return type;
            }

            public void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = null;
                typeName = serializedType.Name;
            }
        }
    }
}
